/*
 * Holds list view items alongside their current position, default position and check state, and
 * sorts these entries by default position. A separate helper swaps three group names for localized
 * labels.
 */
using System;
using System.Collections.Generic;

namespace JaltaRia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // With English as the language, every name comes back unchanged, whether or not it is
            // one of the three.
            if (Ac.Mui.Localization.Language == "en")
                return value;
            // Matching is exact and case-sensitive. Any other name, such as "Constraints", is
            // returned as is.
            if (value == "Identity Data")
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            else if (value == "Other")
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            else if (value == "Graphics")
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            else return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Orders entries by defaultIndex alone, so entries with indexes 5 and 2 sort as 2 then
            // 5. A null entry throws.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
