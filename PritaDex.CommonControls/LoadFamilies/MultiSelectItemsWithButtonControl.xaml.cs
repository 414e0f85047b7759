using System.Windows.Controls;

namespace PritaDex.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        /// <summary>
        /// InitializeComponent creates dgPersonalLibrary from the XAML, so touch the grid only
        /// after this call.
        /// </summary>
        public MultiSelectItemsWithButtonControl()
        {
            InitializeComponent();
        }
    }
}
