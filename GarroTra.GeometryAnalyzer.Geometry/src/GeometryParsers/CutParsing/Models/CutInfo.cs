namespace GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Models
{
    /// <summary>
    /// A cut found on a parsed element.
    /// </summary>
    public class CutInfo
    {
    }
}
