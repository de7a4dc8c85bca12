/*
 * Holds one dimension measurement: its line, the Revit references it spans, a direction and a
 * category tag. The constructor starts it with empty reference collections and a zero direction,
 * MoveTo repositions the line, and IsSlopedStrFraming tests the category.
 */
using JaltaRia.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;

using MeasurementCategory = JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums.MeasurementCategory;

namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        #region Constructors

        public MeasurementBase()
        {
            Initialize();
        }

        #endregion

        #region Methods

        private void Initialize()
        {
            // Creating the collections here lets callers add references straight away without null
            // checks.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction stays at the zero vector until a caller assigns a real one.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Set MeasureLine before calling this. The property takes the line returned by the
            // geometry-extensions MoveTo.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; every other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }

        #endregion
    }
}
