/*
 * Memoizes the two element searches of the base intersection finder, so each search runs at most
 * once per instance. The first call to either method runs the base query, stores the materialized
 * list in a field, and later calls return that same list. The cached set depends only on the
 * arguments of the first call.
 */
using Autodesk.Revit.DB;
using PritaDex.Revit.InsertExtensions.Model.Base;
using PritaDex.Revit.InsertExtensions.Searching.ElementSearchers;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Searching;
using System.Linq;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using PritaDex.Revit.InsertExtensions.Searching.ElementSearchers.GenericSearchers;
using System;
using System.Collections.Generic;

namespace PritaDex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first call. Null is how the code tells "not yet computed" apart
        /// from an empty result.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements
            (Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // Later calls with a different line, planes or directions still get this first
                // result.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine,
                    elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs the base enumeration once. An empty result is cached too, so it is
                // never searched again.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
