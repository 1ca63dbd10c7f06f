/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the list held in the
 * settable Cuts property, which starts empty.
 */
#nullable enable
namespace GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    using Models;
    using Interfaces;
    using BeamParsers.Interfaces;
    using System.Collections.Generic;
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = [];

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the same list instance on every call, so changes a caller makes to the
            // result also change Cuts.
            return Cuts;
        }
    }
}
