using System.Windows;
using System.Windows.Controls;
using PritaDex.CommonControls.Filtering.Implementations.RecursiveFilter;

namespace PritaDex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
	public partial class FilterSetUserControl : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML layout; it must run before any child element is used.
		/// </summary>
		public FilterSetUserControl()
		{
			InitializeComponent();
		}
	}
}
