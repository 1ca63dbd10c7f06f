using Autodesk.Revit.DB.Structure;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Localized name of the stud type (key "enumStudType" + member name); "" when it has none.
        /// </summary>
        public static string GetEnumName(StudType st, Config.ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + st, "");
        }
    }
}
