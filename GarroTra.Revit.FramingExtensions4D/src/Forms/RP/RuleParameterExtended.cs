namespace GarroTra.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One editable rule parameter and its value.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
