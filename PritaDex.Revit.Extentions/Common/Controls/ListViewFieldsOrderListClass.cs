/*
 * Pairs a ListViewItem with two positions and a checked flag; defaultIndex is the key
 * ListViewItemSorterForDefaultIndexes sorts by, while currentIndex is kept separately.
 */
using System.Windows.Forms;

namespace PritaDex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex; //Actual index in the ListView
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
