namespace PritaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a settings tree node: its caption, the name of the page class that shows it, and
    /// the data the page is bound to.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string Caption { get; }
        string TabPageName { get; }
        object Data { get; set; }
    }
}
