/*
 * Builds the filters offered for structural framing. It collects the framing elements of the
 * container's document and hands them to ParameterFilters; the flag says whether values are
 * collected too.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaltaRia.Common.Filtering.Implementations.RevitFilter;
using JaltaRia.ElementExtentions;

namespace JaltaRia.Revit.FramingExtensions4D.Classes.Utils.ElementFiltering
{
    public static class FramingAvailableFiltersCollector
    {
        /// <summary>
        /// A filter per parameter of the document's structural framing.
        /// </summary>
        public static List<AvailableFilter<Element, Parameter, object>> CollectFrameElementAvailableFilters(DocumentContainer docH, bool collectValues)
        {
            // The search covers the whole document, not one view; with no element-type exclusion,
            // both framing types and instances of the category are passed on.
            var framing = new FilteredElementCollector(docH.Doc).OfCategory(BuiltInCategory.OST_StructuralFraming).ToElements();
            return ParameterFilters.Collect(framing, collectValues);
        }
    }
}
