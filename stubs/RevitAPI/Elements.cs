// Stand-in for the CAD host's API (Autodesk.Revit.DB): a plain replacement that holds elements in a
// Document so that collectors can filter them. Only the members the suite calls are here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Category
    {
        public Category(string name) { Name = name; }
        public string Name { get; }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }

    /// <summary>An element of a document; the constructor adds it to the document with a new Id.</summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
            UniqueId = Guid.NewGuid().ToString();
        }
        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public string Name { get; set; }
        public Category Category { get; set; }
        public Location Location { get; set; }
    }

    public class FamilySymbol : Element { public FamilySymbol(Document document) : base(document) { } }
    public class Dimension : Element { public Dimension(Document document) : base(document) { } }
    public class IndependentTag : Element { public IndependentTag(Document document) : base(document) { } }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;
        public FilteredElementCollector(Document document) { _elements = document.Elements; }
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }
        public IList<Element> ToElements() => _elements.ToList();
    }

    public class Reference { }

    public class ReferenceArray { }
}
