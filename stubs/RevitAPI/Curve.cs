// Stand-in for the Revit host's API: Revit is a CAD host program that can't be had here, so these
// plain classes hold only what the parts call.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A bounded curve with a start and an end point.
    /// </summary>
    public abstract class Curve
    {
        private readonly XYZ start;
        private readonly XYZ end;

        protected Curve(XYZ start, XYZ end)
        {
            this.start = start;
            this.end = end;
        }

        /// <summary>
        /// Index 0 gives the start point, 1 the end point.
        /// </summary>
        public XYZ GetEndPoint(int index)
        {
            return index == 0 ? start : end;
        }
    }

    /// <summary>
    /// A straight bounded curve.
    /// </summary>
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end)
            : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(endpoint1, endpoint2);
        }
    }
}
