/*
 * Dimensions one Revit element per call by a single measure rule: each call builds a new
 * ElementMeasurerGeneric, tied to the fixed view when one was given. It sets that measurer's
 * dimension type from the repository and returns the dimensions it makes.
 */
using System.Collections.Generic;

using JaltaRia.Common.ValueProviders.Implementations;
using JaltaRia.ElementExtentions;
using JaltaRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JaltaRia.Revit.FramingDimensioning.DataAccess.Repositories;

using Autodesk.Revit.DB;

namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view
        )
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when the item is null, so callers get null rather than an empty sequence.
            IList<Dimension> list = null;

            if (item != null)
            {
                ElementMeasurerGeneric elementMeasurer = null;

                // With a view, the measurer receives it through a QuickProvider; with none, only
                // the UI document is passed.
                if (_view != null)
                {
                    elementMeasurer = new ElementMeasurerGeneric(
                        _docH.UiDoc,
                        new QuickProvider<View>(_view)
                    );
                }
                else
                {
                    elementMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The rule's dimension type is looked up again by id on every call.
                elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(
                    _measurementRule.DimensionType.Id
                );

                // The view, which may be null, is also passed to MeasureElement.
                list = elementMeasurer.MeasureElement(item, _measurementRule, _view);
            }

            return list;
        }
    }
}
