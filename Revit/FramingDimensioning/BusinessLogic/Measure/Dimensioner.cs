/*
 * Creates one Revit dimension in a view from a measurement's line and references. DimensionType
 * can be changed between calls; each call uses whatever is set at that moment.
 */
using Autodesk.Revit.DB;

namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates the dimension of a measurement, with DimensionType when one is set.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Create(MeasurementBase measurement, View view)
        {
            if (DimensionType == null)
            {
                // With no type set, the overload without a type argument is used.
                return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References);
            }
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
