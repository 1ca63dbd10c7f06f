using Autodesk.Revit.DB;
using GarroTra.Revit.FramingExtensions4D.Classes.Utils;

namespace GarroTra.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Mark values written onto a framing element.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string WoodGrade { get; set; }

        /// <summary>
        /// Writes "Mark", and "Wood Grade" too when applyFmWoodGrade is set.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
                FramingParameterUtils.SetParameterValue(element, "Wood Grade", WoodGrade);
        }
    }
}
