/*
 * Extends mark parameters with Framing and Framing Layer values. Apply writes both element
 * parameters first, then the base's parameters. FramingLayer starts as an empty string while
 * Framing starts null.
 */
namespace GarroTra.Revit.FramingExtensions4D.Classes.Mark
{
    using Autodesk.Revit.DB;
    using Revit.FramingExtensions4D.Classes.Utils;

    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        public string FramingLayer { get; set; } = "";

        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);

            base.Apply(element, applyFmWoodGrade);
        }
    }
}
