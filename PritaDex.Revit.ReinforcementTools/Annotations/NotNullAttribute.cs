using System;

namespace PritaDex.Revit.ReinforcementTools.Annotations
{
    /// <summary>
    /// Marks a value that must not be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
