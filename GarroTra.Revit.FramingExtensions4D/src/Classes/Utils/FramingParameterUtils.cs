using Autodesk.Revit.DB;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Writes the text into the element's parameter of that name when it has one.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            element?.LookupParameter(parameterName)?.Set(value);
        }
    }
}
