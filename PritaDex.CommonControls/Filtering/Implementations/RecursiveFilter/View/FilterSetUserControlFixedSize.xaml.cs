using System.Windows;
using System.Windows.Controls;
using PritaDex.CommonControls.Filtering.Implementations.RecursiveFilter;

namespace PritaDex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
	public partial class FilterSetUserControlFixedSize : UserControl
	{
		/// <summary>
		/// InitializeComponent loads this control's XAML layout, so it must run before any child
		/// element is used.
		/// </summary>
		public FilterSetUserControlFixedSize()
		{
			InitializeComponent();
		}
	}
}
