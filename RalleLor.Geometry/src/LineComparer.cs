/*
 * Compares Revit lines through LineUtils and hashes each line from the text of its two endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalleLor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            // If reading either endpoint throws, the exception is swallowed and the line's own
            // object hash is returned instead.
            try { return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode(); }
            catch { }
            return obj.GetHashCode();
        }
    }
}
