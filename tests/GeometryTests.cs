using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PritaDex.Geometry;
using PritaDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using PritaDex.GeometryAnalyzer.Models;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Measure;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace PritaDex.Tests
{
    public class GeometryTests
    {
        private static Line Line(double x0, double y0, double x1, double y1) =>
            Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void LineComparerDropsRepeatedLinesButKeepsReversedOnes()
        {
            var lines = new List<Line> { Line(0, 0, 1, 0), Line(0, 0, 1, 0), Line(1, 0, 0, 0), Line(0, 0, 2, 0) };
            var distinct = lines.Distinct(new LineComparer()).ToList();
            Assert.Equal(3, distinct.Count);
            Assert.Same(lines[0], distinct[0]);
        }

        [Fact]
        public void ParallelLinesInEitherSenseAreEqualAndShareAHash()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = Line(0, 0, 1, 2);
            var reversed = Line(7, 7, 5, 3);
            Assert.True(comparer.Equals(line, reversed));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
            Assert.False(comparer.Equals(line, Line(0, 0, 2, 1)));
            Assert.Equal(2, new[] { Line(0, 0, 0, 1), Line(3, 5, 3, 1), Line(0, 0, 1, 0) }.Distinct(comparer).Count());
        }

        [Fact]
        public void MeasurementMovesItsLineAndKnowsWhenItIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 2, 0) };
            measurement.MoveTo(new XYZ(1, 1, 1));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(3, 1, 1)));
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void EmptyPrecollectorHandsOutItsOwnCuts()
        {
            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }
    }
}
