using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;

namespace GarroTra.ElementUtils.ElementTypeUtils
{
    public static class ElementTypeUtils
    {
        /// <summary>
        /// Preview of the type as a WPF image at the asked size; null when it has no preview.
        /// </summary>
        public static BitmapSource GetPreviewImage(ElementType type, System.Drawing.Size size, System.Drawing.Size fallbackSize)
        {
            using (var bitmap = type?.GetPreviewImage(size))
            {
                if (bitmap == null)
                    return null;
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                }
            }
        }
    }
}
