/*
 * Orders field entries by defaultIndex, ascending, for use with a sort such as List.Sort.
 */
using System.Collections.Generic;

namespace PritaDex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // defaultIndex 3 against 1 gives a positive result, so the entry with 1 comes first.
            return (index1.defaultIndex).CompareTo(index2.defaultIndex);
        }
    }
}
