namespace GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Models
{
    /// <summary>
    /// A face of a parsed element.
    /// </summary>
    public class FaceInfo
    {
    }
}
