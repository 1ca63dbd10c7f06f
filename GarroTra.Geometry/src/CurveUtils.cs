using Autodesk.Revit.DB;

namespace GarroTra.Geometry {

    public static class CurveUtils {
        /// <summary>End point of the curve: 0 is the start, 1 the end.</summary>
        public static XYZ GetEndPoint(Curve curve, int index) {
            return curve.GetEndPoint(index);
        }
    }
}
