namespace PritaDex.Wpf.Controls
{
    /// <summary>
    /// Created only so that the controls are loaded before the first screen needs them.
    /// </summary>
    public class Preload
    {
    }
}

namespace PritaDex.Wpf.Common
{
    /// <summary>
    /// Created only so that the common WPF pieces are loaded before the first screen needs them.
    /// </summary>
    public class Preload
    {
    }
}

namespace PritaDex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Behaviour of the tree list view's text boxes; created by the preloader to load it early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
