using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace JaltaRia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row after the selected one, from the top again after the last, whose
        /// first column's text starts with the pressed letter or digit. Other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string letter = key >= Key.A && key <= Key.Z ? ((char)('A' + (key - Key.A))).ToString()
                : key >= Key.D0 && key <= Key.D9 ? (key - Key.D0).ToString()
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (key - Key.NumPad0).ToString()
                : null;
            if (letter == null)
            {
                return;
            }

            var items = dataGrid.Items.Cast<object>().ToList();
            string path = dataGrid.Columns.FirstOrDefault()?.SortMemberPath;
            for (int step = 1; step <= items.Count; step++)
            {
                int index = (dataGrid.SelectedIndex + step) % items.Count;
                object item = items[index];
                object text = string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);
                if (text?.ToString().StartsWith(letter, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedIndex = index;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
