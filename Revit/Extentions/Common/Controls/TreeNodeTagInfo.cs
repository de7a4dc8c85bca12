/*
 * Holds a Revit category id, family id, type id and preview bitmap as one mutable record, set
 * through either of two constructors and then read or replaced through plain properties.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace JaltaRia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;
        /// <summary>
        /// NoImage is set by neither constructor, so it starts false, and nothing here links it to
        /// whether PreviewImage is null.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// This overload takes no family id, so FamilyId stays null until assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId,
            ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId,ElementId famId,
            ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }


    }
}
