using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Model;
using PritaDex.Revit.InsertExtensions.Model.Base;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using PritaDex.Revit.InsertExtensions.Searching.ElementSearchers.GenericSearchers;
using Xunit;

namespace PritaDex.Tests
{
    public class IntersectionFinderTests
    {
        private readonly Document _doc = new Document();
        private readonly ElementHost _host;
        private readonly SDRule _rule = new SDRule { IntersectionCategory = "Pipes", IntersectionMaxDistance = 3 };
        private readonly Line _searchLine = Line.CreateBound(XYZ.Zero, XYZ.BasisZ);
        private readonly List<XYZ> _directions = new List<XYZ> { XYZ.BasisY };

        public IntersectionFinderTests()
        {
            _host = new ElementHost(AddAcrossY(0, "Walls"));
        }

        /// <summary>An element of the category along X, crossing the Y axis at y.</summary>
        private Element AddAcrossY(double y, string category)
        {
            return new Element(_doc)
            {
                Category = new Category(category),
                Location = new LocationCurve(Line.CreateBound(new XYZ(-5, y, 0), new XYZ(5, y, 0)))
            };
        }

        [Fact]
        public void FinderReportsOnlyTheNearCrossingOfTheRulesCategory()
        {
            var near = AddAcrossY(2, "Pipes");
            AddAcrossY(10, "Pipes");
            AddAcrossY(1, "Ducts");
            var finder = new IntersectionsFinder(_host, _rule, new CategoryElementSearcher());

            var found = Assert.Single(finder.FindIntersectingElements(_searchLine, new List<Plane>(), _directions));
            Assert.Same(near, found.Item1);
            Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(0, 2, 0)));
            Assert.Single(finder.FindIntersectingElements(_searchLine, new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero) }, _directions));
            Assert.Empty(finder.FindIntersectingElements(_searchLine, new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, new XYZ(0, 0, 5)) }, _directions));
            Assert.Empty(finder.FindIntersectingElements(_searchLine, null, new List<XYZ> { XYZ.BasisX }));
        }

        [Fact]
        public void CachedFinderSearchesOnceAndKeepsItsTwoSearchesApart()
        {
            AddAcrossY(2, "Pipes");
            var finder = new CachedIntersectionFinder(_host, _rule, new CategoryElementSearcher());
            var first = finder.FindIntersectingElements(_searchLine, null, _directions);
            AddAcrossY(1, "Pipes");

            Assert.Same(first, finder.FindIntersectingElements(_searchLine, null, new List<XYZ> { XYZ.BasisX }));
            Assert.Single(first);
            var around = finder.FindElementsAround();
            Assert.Equal(2, around.Count());
            AddAcrossY(-1, "Pipes");
            Assert.Same(around, finder.FindElementsAround());
            Assert.Equal(2, around.Count());
        }
    }
}
