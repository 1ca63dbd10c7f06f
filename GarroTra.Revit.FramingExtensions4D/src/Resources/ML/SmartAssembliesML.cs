using GarroTra.Revit.FramingExtensions4D.Classes.Utils;

namespace GarroTra.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Message keys of Smart Assemblies.
    /// </summary>
    public enum SmartAssemblies
    {
        warnSettingAssemblyViewNameFailed
    }

    public static class SmartAssembliesML
    {
        /// <summary>
        /// Text of the message; its key when it has none.
        /// </summary>
        public static string GetString(SmartAssemblies code)
        {
            return FramingLocalizationUtils.GetString(code.ToString(), code.ToString());
        }
    }
}
