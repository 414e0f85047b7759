using Autodesk.Revit.DB;

namespace PritaDex.ElementExtentions.StorageClasses {
    /// <summary>
    /// One related element and the element inserted for it.
    /// </summary>
    public class InsertedElementDataItem {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
