namespace PritaDex.Revit.ReinforcementTools.Forms.UI.Tracking
{
    /// <summary>
    /// Provides interface for revertable IChangeTracking class
    /// </summary>
    public interface IRevertibleChangeTracking : IChangeTracking
    {
        /// <summary>
        /// Reject changes since last call of <see cref="IChangeTracking.AcceptChanges"/>
        /// </summary>
        void RejectChanges();
    }
}
