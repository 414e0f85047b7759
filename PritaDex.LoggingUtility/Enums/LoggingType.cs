/*
 * Lists log entry kinds, each paired through a Description attribute with an uppercase text label.
 */
using System.ComponentModel;

namespace PritaDex.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// As the first member, Empty is the value of a default LoggingType.
        /// </summary>
        [Description("EMPTY")]
        Empty,

        [Description("DEBUG")]
        Debug,

        [Description("ERROR")]
        Error,

        [Description("SOFT ERROR")]
        SoftError,

        [Description("HARD ERROR")]
        HardError
    }
}
