using Autodesk.Revit.DB;

namespace RalleLor.Geometry
{
    /// <summary>
    /// Helpers for Revit lines.
    /// </summary>
    public static class LineUtils
    {
        /// <summary>
        /// True when the start points and the end points are almost equal, in that order, so a
        /// reversed line is a different line, as LineComparer's hash also tells.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b)
        {
            return CurveUtils.GetEndPoint(a, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 0))
                && CurveUtils.GetEndPoint(a, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 1));
        }
    }
}
