#nullable enable
namespace GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces
{
    using Models;
    using BeamParsers.Interfaces;
    using System.Collections.Generic;

    /// <summary>
    /// Collects the candidate cuts of a parsed element from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
