using PritaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace PritaDex.CommonControls.UI.TreeConfiguration.Classes
{
    public class TreeWindowTabs : ITreeViewTabProvider
    {
        public TreeWindowTabs(string caption, string tabPageName)
        {
            Caption = caption;
            TabPageName = tabPageName;
        }

        public string Caption { get; }
        public string TabPageName { get; }
        public object Data { get; set; }
    }
}
