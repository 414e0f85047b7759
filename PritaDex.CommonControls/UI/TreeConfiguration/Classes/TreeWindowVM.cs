using PritaDex.Wpf.Extensions.Base;
using PritaDex.Wpf.Extensions.ObservableCollections;

namespace PritaDex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings tree window built from a configuration.
    /// </summary>
    public class TreeWindowVM : BindableBase
    {
        public TreeWindowVM(object configuration)
        {
            Configuration = configuration;
        }

        public object Configuration { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
