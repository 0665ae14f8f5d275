using Autodesk.Revit.DB;

namespace RalleLor.Geometry
{
    /// <summary>
    /// Helpers for Revit curves.
    /// </summary>
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's end point at that index: 0 is the start, 1 the end.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
