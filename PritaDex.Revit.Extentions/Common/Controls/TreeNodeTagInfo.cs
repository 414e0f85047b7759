/*
 * Holds the Revit category, family and type element ids and a preview bitmap for one tree node;
 * the constructors and setters store values as given, without any checks.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace PritaDex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Set on its own, separate from PreviewImage; nothing here keeps the two in agreement.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// FamilyId stays null for nodes built with this constructor.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Arguments run category, family, type.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }
        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }
        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }
        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }

    }
}
