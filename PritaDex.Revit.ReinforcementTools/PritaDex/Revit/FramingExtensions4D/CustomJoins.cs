using System.Collections.Generic;

namespace PritaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom join together with its type.
    /// </summary>
    public class CustomJoinItemWithType
    {
    }

    /// <summary>
    /// A custom join as a configuration stores it.
    /// </summary>
    public class CustomItemInConfig
    {
        public CustomItemInConfig(CustomJoinItemWithType joinItem)
        {
            JoinItem = joinItem;
        }

        public CustomJoinItemWithType JoinItem { get; }
    }

    public class CustomConfigBaseBase
    {
        public List<CustomItemInConfig> Items { get; set; } = new List<CustomItemInConfig>();
    }
}
