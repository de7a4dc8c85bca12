/*
 * Bundles a Revit element's id, insertion point and host with optional facing, hand and rotation
 * values; every property simply reads or writes its field with no checks.
 */
using Autodesk.Revit.DB;

namespace JaltaRia.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;

        /// <summary>
        /// These three fields are filled only by the six-argument constructor or by their setters.
        /// </summary>
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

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

        /// <summary>
        /// This overload leaves FacingOrientation and HandOrientation null and Rotation at 0, so a
        /// zero Rotation cannot be told apart from an unset one.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Facing comes before rotation and hand orientation comes last, so swapping the two XYZ
        /// arguments still compiles.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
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
