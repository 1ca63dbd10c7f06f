namespace GarroTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Text for the key from this add-in's string resources; defaultValue when it has none.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(typeof(FramingLocalizationUtils).Assembly, mlCode, defaultValue, null, false, false);
        }
    }
}
