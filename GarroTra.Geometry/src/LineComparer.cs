using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarroTra.Geometry {

    /// <summary>Возвращает строку из координат начала и конца линии.
    /// <para>Используется с System.Linq, в частности, с Distinct</para>
    /// </summary>
    public class LineComparer : IEqualityComparer<Line> {
        public bool Equals(Line x, Line y) {
            return LineUtils.AreLinesEqual(x, y);
        }

        /// <summary>
        /// Hash combines the text of both end points regardless of their order, as AreLinesEqual
        /// matches lines in either direction.
        /// </summary>
        public int GetHashCode(Line obj) {
            try {
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            } catch { }
            // Falls back to the object's own hash when reading the end points throws.
            return obj.GetHashCode();
        }
    }
}
