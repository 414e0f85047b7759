using Autodesk.Revit.DB;

namespace PritaDex.Revit.InsertExtensions.Model.HostElements
{
    /// <summary>
    /// The element that hosts a placed family, and its document.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }

        public Document Document => Element.Document;
    }
}
