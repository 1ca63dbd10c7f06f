namespace GarroTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// File name for the current language, kept in the string resources under the file name;
        /// the name itself when the language has its own none.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            return FramingLocalizationUtils.GetString(fileName, fileName);
        }
    }
}
