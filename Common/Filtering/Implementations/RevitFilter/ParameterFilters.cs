using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaltaRia.ElementUtils;

namespace JaltaRia.Common.Filtering.Implementations.RevitFilter
{
    public static class ParameterFilters
    {
        /// <summary>
        /// A filter per parameter of the elements, once each, in the order first met; with
        /// collectValues, each filter lists the distinct values that the elements have for it.
        /// </summary>
        public static List<AvailableFilter<Element, Parameter, object>> Collect(IEnumerable<Element> elements, bool collectValues)
        {
            var filters = new List<AvailableFilter<Element, Parameter, object>>();
            foreach (var parameter in ParameterUtils.GetDistinctParameters(elements))
            {
                string key = ParameterUtils.GetKey(parameter);
                filters.Add(new AvailableFilter<Element, Parameter, object>
                {
                    Id = key,
                    Name = parameter.Definition.Name,
                    GetParameter = e => e.Parameters.FirstOrDefault(p => ParameterUtils.GetKey(p) == key),
                    GetValue = ParameterUtils.GetValue,
                });
            }
            if (collectValues)
            {
                foreach (var filter in filters)
                {
                    filter.Values = elements.Select(filter.GetParameter).Where(p => p != null).Select(filter.GetValue).Where(v => v != null).Distinct().ToList();
                }
            }
            return filters;
        }
    }
}
