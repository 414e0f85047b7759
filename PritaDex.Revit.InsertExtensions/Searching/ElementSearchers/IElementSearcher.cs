using Autodesk.Revit.DB;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using System;
using System.Collections.Generic;

namespace PritaDex.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host that a rule may intersect, each with the transform that
    /// takes it into the host's coordinates.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
    }
}
