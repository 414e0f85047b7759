using System.Windows;
using System.Windows.Controls;

namespace PritaDex.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControl : UserControl
    {
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }
    }
}
