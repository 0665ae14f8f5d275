/*
 * Checks that LineComparer treats lines with the same start and end points as one set key with one
 * hash, and that it tells reversed lines apart.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalleLor.Geometry;
using Xunit;

namespace RalleLor.Tests
{
    public class LineComparerTests
    {
        [Fact]
        public void LinesWithTheSameEndPointsAreOneKey()
        {
            Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            Line other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 5, 6));
            LineComparer comparer = new LineComparer();

            HashSet<Line> lines = new HashSet<Line>(comparer) { line, same, other };

            Assert.Equal(2, lines.Count);
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            // This line has the same two points but swapped, so equality fails and the set does
            // not find it.
            Line reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            Assert.False(comparer.Equals(line, reversed));
            Assert.DoesNotContain(reversed, lines);
        }
    }
}
