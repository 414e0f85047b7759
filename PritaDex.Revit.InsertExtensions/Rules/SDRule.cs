namespace PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The intersection rule of a placed family (GlobalConstantsIE: IntersectionCategory,
    /// IntersectionMaxDistance).
    /// </summary>
    public class SDRule
    {
        /// <summary>
        /// Name of the category of the elements searched for.
        /// </summary>
        public string IntersectionCategory { get; set; }

        /// <summary>
        /// How far from the search line's start an element may be met.
        /// </summary>
        public double IntersectionMaxDistance { get; set; }
    }
}
