/*
 * Builds a view model of three separate filter slots that all pick from one shared list of
 * available filters. The slots can only be set through ConstructFilteringViewModel, because their
 * setters are private.
 */
using System.Collections.Generic;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.Common.Filtering.Implementations.RevitFilter
{
    /// <summary>
    /// Three filter slots over the same available filters.
    /// </summary>
    public class FilteringBy3ViewModel<TElem, TParam, TValue> : BindableBase
    {
        public FilterViewModel<TElem, TParam, TValue> Filter1 { get; private set; }
        public FilterViewModel<TElem, TParam, TValue> Filter2 { get; private set; }
        public FilterViewModel<TElem, TParam, TValue> Filter3 { get; private set; }

        /// <summary>
        /// Each slot gets the same list instance, so a change to that list shows in all three
        /// slots. Each slot still keeps its own selected filter and value.
        /// </summary>
        public static FilteringBy3ViewModel<TElem, TParam, TValue> ConstructFilteringViewModel(List<AvailableFilter<TElem, TParam, TValue>> availableFilters)
        {
            return new FilteringBy3ViewModel<TElem, TParam, TValue>
            {
                Filter1 = new FilterViewModel<TElem, TParam, TValue>(availableFilters),
                Filter2 = new FilterViewModel<TElem, TParam, TValue>(availableFilters),
                Filter3 = new FilterViewModel<TElem, TParam, TValue>(availableFilters),
            };
        }
    }
}
