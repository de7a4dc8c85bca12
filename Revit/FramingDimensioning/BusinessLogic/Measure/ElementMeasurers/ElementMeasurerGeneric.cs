using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaRia.Common.ValueProviders.Interfaces;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element along its location line, between the line's two end references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// The dimension goes into the given view, else the provider's, else the active view. An
        /// element without a location line gets none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is LocationCurve { Curve: Line line })
            {
                var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
                measurement.References.Append(line.GetEndPointReference(0));
                measurement.References.Append(line.GetEndPointReference(1));
                dimensions.Add(Dimensioner.Create(measurement, view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView));
            }
            return dimensions;
        }
    }
}
