/*
 * Holds placement data for one Revit element: its id, insertion point and host, plus optional
 * facing and hand orientation vectors and a rotation. Each property reads and writes its private
 * field directly, with no checks, so callers can replace any value after construction.
 */
using Autodesk.Revit.DB;

namespace RalleLor.Revit.Extentions.Forms {
    public class SelectedElementsInfo {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;

        private double _rotation;
        public XYZ HandOrientation {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// With this overload, facing and hand orientation stay null and rotation stays 0, so
        /// readers must allow for those defaults.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host) {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Sets every field. The parameter order is facing, rotation, then hand orientation, which
        /// differs from the order of the properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation) {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
        public ElementId Id { get => _id; set => _id = value; }
    }
}
