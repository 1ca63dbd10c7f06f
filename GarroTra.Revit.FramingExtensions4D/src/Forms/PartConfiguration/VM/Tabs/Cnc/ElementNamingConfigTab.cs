/*
 * Element identification tab paired with AdvancedConfigVM. Its TAG, caption, image folder and
 * image name match those set by ElementIdNameConfigTab.
 */
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        #region RefreshTabImages
        /// <summary>
        /// Leaves the images unchanged. Only the parameter type, AdvancedConfigVM, differs from the
        /// ElementIdNameConfigTab method.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
        #endregion RefreshTabImages
    }
}
