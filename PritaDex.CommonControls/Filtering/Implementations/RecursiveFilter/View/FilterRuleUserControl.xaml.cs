using System.Windows;
using System.Windows.Controls;
using PritaDex.CommonControls.Filtering;

namespace PritaDex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterRuleUserControl : UserControl
    {
        /// <summary>
        /// InitializeComponent creates cbSearchBy, cbFilterCriterias and tbSearch, which stay null
        /// before this call.
        /// </summary>
        public FilterRuleUserControl()
        {
            InitializeComponent();
        }
    }
}
