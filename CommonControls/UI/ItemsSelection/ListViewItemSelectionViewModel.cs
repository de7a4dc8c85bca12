using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JaltaRia.Common.Model;
using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Picks items from an available list into a selected list. A picked item is added as the
    /// clone that the clone function makes of it; with removePicked, it also leaves the available
    /// list.
    /// </summary>
    public class ListViewItemSelectionViewModel<T> : ViewModelBase
    {
        private bool _removePicked;
        private Func<DisplayModel<T>, DisplayModel<T>> _clone;

        public ListViewItemSelectionViewModel(List<DisplayModel<T>> availableItems, List<DisplayModel<T>> selectedItems, bool removePicked, Func<DisplayModel<T>, DisplayModel<T>> clone)
        {
            AvailableItems = new ObservableCollection<DisplayModel<T>>(availableItems);
            SelectedItems = new ObservableCollection<DisplayModel<T>>(selectedItems);
            _removePicked = removePicked;
            _clone = clone;
        }

        public ObservableCollection<DisplayModel<T>> AvailableItems { get; }
        public ObservableCollection<DisplayModel<T>> SelectedItems { get; }

        public DisplayModel<T> Pick(DisplayModel<T> item)
        {
            var picked = _clone(item);
            SelectedItems.Add(picked);
            if (_removePicked)
            {
                AvailableItems.Remove(item);
            }
            return picked;
        }
    }
}
