namespace PritaDex.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// Where a check point lies along a column.
    /// </summary>
    public enum PositionName
    {
        Start,
        Middle,
        End
    }

    /// <summary>
    /// The setting that a bar belongs to.
    /// </summary>
    public enum OwnerProperty
    {
        None,
        VerticalBar,
        HorizontalBar,
        VerticalUStirrup,
        HorizontalUStirrup
    }
}
