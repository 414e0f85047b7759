namespace PritaDex.Wpf.Extensions
{
    /// <summary>
    /// Created only so that this library is loaded before the first screen needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
