/*
 * Holds a snapshot of one selected Revit element (its id, insertion point, host element, facing
 * and hand orientation vectors, and a rotation value) as a mutable record whose properties only
 * read and write the backing fields.
 */
using Autodesk.Revit.DB;

namespace PritaDex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }
        

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }
        /// <summary>
        /// Rotation is stored exactly as given, with no unit conversion or normalization here.
        /// </summary>
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        XYZ _insertionPoint;
        Element _host;
        XYZ _facingOrientation;
        XYZ _handOrientation;
        double _rotation;
        /// <summary>
        /// With this constructor, HandOrientation and FacingOrientation stay null and Rotation
        /// stays 0 until their setters are called.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint,Element host)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Sets every field at once, and the facing argument becomes FacingOrientation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host,XYZ facing,double rotation, XYZ handOrientation)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
