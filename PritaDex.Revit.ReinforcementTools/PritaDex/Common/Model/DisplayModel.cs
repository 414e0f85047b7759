namespace PritaDex.Common.Model
{
    /// <summary>
    /// An item as the user sees it in a list, such as a bar type.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}
