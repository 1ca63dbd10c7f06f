using Autodesk.Revit.DB;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Writes the text into the element's parameter of that name when it has one that can be written.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            var parameter = element?.LookupParameter(parameterName);
            if (parameter != null && !parameter.IsReadOnly && parameter.StorageType == StorageType.String)
                parameter.Set(value);
        }
    }
}
