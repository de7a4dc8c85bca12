using JaltaRia.Common.Filtering.Implementations.RevitFilter;
using JaltaRia.Common.Filtering.Model;

namespace JaltaRia.CommonControls.Filtering.Implementations.Persistance
{
    public static class PersitedFilterWithBooleanOperationManager<TElem, TParam>
    {
        /// <summary>
        /// Puts a saved slot into a filter slot: its filter, found again by id, and its value. A
        /// null slot, or one whose filter is no longer available, clears the filter slot.
        /// </summary>
        public static void SetValuesByConfig(FilterViewModel<TElem, TParam, object> filter, PersistedFilter persisted)
        {
            filter.SelectedFilter = persisted == null ? null : filter.AvailableFilters.Find(f => f.Id == persisted.FilterId);
            filter.Value = filter.SelectedFilter == null ? null : persisted.Value;
        }
    }
}
