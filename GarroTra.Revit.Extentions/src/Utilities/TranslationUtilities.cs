namespace GarroTra.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// Text for the key from this library's strings; defaultText when the key is missing.
        /// </summary>
        public static string GetText(string key, string defaultText)
        {
            return Ac.Mui.Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultText, null, false, false);
        }
    }
}
