using System.Windows.Controls;

namespace PritaDex.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControlListView : UserControl
    {
        /// <summary>
        /// InitializeComponent creates lvProvidedLibraries from the XAML, so the field stays null
        /// until it runs.
        /// </summary>
        public MultiSelectItemsControlListView()
        {
            InitializeComponent();
        }
    }
}
