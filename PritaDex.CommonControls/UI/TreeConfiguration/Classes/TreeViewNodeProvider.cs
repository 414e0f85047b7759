using PritaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PritaDex.Wpf.Extensions.ObservableCollections;

namespace PritaDex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the settings tree with its tabs; Key does not change with the interface language.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string caption, ObservableCollectionEx<ITreeViewTabProvider> tabs, string key)
        {
            Caption = caption;
            Tabs = tabs;
            Key = key;
        }

        public string Caption { get; }
        public ObservableCollectionEx<ITreeViewTabProvider> Tabs { get; }
        public string Key { get; }
        public string ImageResourceName { get; set; }
        public object Data { get; set; }
    }
}
