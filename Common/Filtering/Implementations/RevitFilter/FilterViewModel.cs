using System.Collections.Generic;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.Common.Filtering.Implementations.RevitFilter
{
    /// <summary>
    /// One filter slot: the filter picked from the available ones and the value it filters by.
    /// </summary>
    public class FilterViewModel<TElem, TParam, TValue> : BindableBase
    {
        private AvailableFilter<TElem, TParam, TValue> _selectedFilter;
        private TValue _value;

        public FilterViewModel(List<AvailableFilter<TElem, TParam, TValue>> availableFilters)
        {
            AvailableFilters = availableFilters;
        }

        public List<AvailableFilter<TElem, TParam, TValue>> AvailableFilters { get; }
        public AvailableFilter<TElem, TParam, TValue> SelectedFilter { get => _selectedFilter; set => SetProperty(ref _selectedFilter, value); }
        public TValue Value { get => _value; set => SetProperty(ref _value, value); }
    }
}
