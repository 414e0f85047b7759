using Autodesk.Revit.DB;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using PritaDex.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PritaDex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements that a placed family's search line meets around its host.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each element met, with its transform, its line in host coordinates, the point met and
        /// the search ray that met it.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements
            (Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        /// <summary>
        /// The elements around the host, without geometry.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost, _rule);
        }

        /// <summary>
        /// Searches lazily: a ray of IntersectionMaxDistance goes from the line's start along each
        /// direction, and a point where it meets an element's line counts when it lies on one of
        /// the planes, or anywhere when there are none.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements
            (Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var start = intersectionLine.GetEndPoint(0);
            var rays = intersectionSearchDirections
                .Select(direction => Line.CreateBound(start, start + direction.Normalize() * _rule.IntersectionMaxDistance))
                .ToList();
            foreach (var found in _elementSearcher.Search(_elementHost, _rule))
            {
                if (found.Item1.Location is not LocationCurve { Curve: Line line })
                    continue;
                var elementLine = line.CreateTransformed(found.Item2);
                foreach (var ray in rays)
                {
                    var point = Intersect(ray, elementLine);
                    if (point != null && (elementPlanes == null || elementPlanes.Count == 0
                                          || elementPlanes.Any(plane => IsOnPlane(point, plane))))
                        yield return Tuple.Create(found.Item1, found.Item2, elementLine, point, ray);
                }
            }
        }

        private static bool IsOnPlane(XYZ point, Plane plane)
        {
            return Math.Abs(plane.Normal.DotProduct(point - plane.Origin)) <= Tolerance;
        }

        /// <summary>
        /// The point where two bound lines meet, or null where they are parallel, skew or miss.
        /// </summary>
        private static XYZ Intersect(Line line1, Line line2)
        {
            var start1 = line1.GetEndPoint(0);
            var start2 = line2.GetEndPoint(0);
            var span1 = line1.GetEndPoint(1) - start1;
            var span2 = line2.GetEndPoint(1) - start2;
            var normal = span1.CrossProduct(span2);
            var squaredNormal = normal.DotProduct(normal);
            if (squaredNormal <= Tolerance)
                return null;
            var between = start2 - start1;
            var along1 = between.CrossProduct(span2).DotProduct(normal) / squaredNormal;
            var along2 = between.CrossProduct(span1).DotProduct(normal) / squaredNormal;
            if (along1 < -Tolerance || along1 > 1 + Tolerance || along2 < -Tolerance || along2 > 1 + Tolerance)
                return null;
            var point = start1 + span1 * along1;
            return point.IsAlmostEqualTo(start2 + span2 * along2) ? point : null;
        }
    }
}
