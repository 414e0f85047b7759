using System;
using System.Linq;
using System.Windows;
using PritaDex.CommonControls.UI.TreeConfiguration.Classes;
using PritaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PritaDex.HelpWindow.ToolTipModlessWindow;

namespace PritaDex.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Shows the nodes of a settings tree and the page of the selected tab.
    /// </summary>
    public partial class TreeConfigMainWindow : HelpWindowBase
    {
        public TreeConfigMainWindow(TreeWindowVM treeWindowVm)
        {
            InitializeComponent();
            DataContext = treeWindowVm;
        }

        /// <summary>
        /// A tab's page is the class of that name beside the tree's view model, bound to the tab's
        /// Data.
        /// </summary>
        private void TreeView_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (e.NewValue is not ITreeViewTabProvider tab)
                return;
            var pageType = DataContext.GetType().Assembly.GetTypes().First(type => type.Name == tab.TabPageName);
            var page = (FrameworkElement)Activator.CreateInstance(pageType);
            page.DataContext = tab.Data;
            TabPageHost.Content = page;
        }
    }
}
