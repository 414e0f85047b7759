using Autodesk.Revit.DB;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PritaDex.Revit.InsertExtensions.Searching.ElementSearchers.GenericSearchers
{
    /// <summary>
    /// The elements of the host's document, the host aside, whose category is the rule's
    /// IntersectionCategory; they share the host's coordinates.
    /// </summary>
    public class CategoryElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule)
        {
            return new FilteredElementCollector(elementHost.Document).OfClass(typeof(Element)).ToElements()
                .Where(element => !element.Id.Equals(elementHost.Element.Id)
                                  && element.Category?.Name == rule.IntersectionCategory)
                .Select(element => Tuple.Create(element, Transform.Identity));
        }
    }
}
