/*
 * Builds the filters a user can pick for panel assemblies, from the parameters of every element in
 * the document's assemblies category.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaltaRia.Common.Filtering.Implementations.RevitFilter;
using JaltaRia.ElementExtentions;

namespace JaltaRia.PanelPacker.Services.Providers.FiltersProviders
{
    public static class AssembliesFiltersProvider
    {
        /// <summary>
        /// A filter per parameter of the document's assemblies.
        /// </summary>
        public static List<AvailableFilter<Element, Parameter, object>> CollectAvailableFilters(DocumentContainer docH, bool collectValues)
        {
            // Collects all elements in the assemblies category. If there are none, the list of
            // filters comes back empty.
            var assemblies = new FilteredElementCollector(docH.Doc).OfCategory(BuiltInCategory.OST_Assemblies).ToElements();
            // With collectValues false, only the filters are built, which skips reading every
            // assembly's value for every parameter.
            return ParameterFilters.Collect(assemblies, collectValues);
        }
    }
}
