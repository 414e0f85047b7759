namespace PritaDex.Revit.ReinforcementTools.Forms.UI.Tracking
{
    /// <summary>
    /// Provides interface for classes who need to track their changes
    /// </summary>
    public interface IChangeTracking
    {
        /// <summary>
        /// Gets value indicating whether changes were made
        /// </summary>
        bool HasChanges { get; }

        /// <summary>
        /// Accepts all changes made since calling this method
        /// </summary>
        void AcceptChanges();
    }
}
