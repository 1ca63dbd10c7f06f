/*
 * Builds three sentinel parameter entries, each with a fixed GUID string and a localized caption,
 * and provides string extension methods that recognize those GUIDs. Callers can tell these entries
 * apart from real parameters by comparing a Uid against the matching field.
 */
using GarroTra.BimCore.Enums;
using GarroTra.BimCore.Models.Parameters;
using GarroTra.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace GarroTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These fields are static but not readonly, so reassigning one changes both the entries
        /// built afterwards and the results of the matching check.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Uses the initializer form rather than the two-argument constructor, so that it can also
        /// mark the entry as a read-only integer parameter with a Standard source.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Standard,
                ParamStorageType= StorageType.Integer,
                IsReadOnly = true,
               
            };
        }

        /// <summary>
        /// The string == operator compares ordinally and is case-sensitive, so a lowercase spelling
        /// of the same GUID returns false. A null uid also returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
