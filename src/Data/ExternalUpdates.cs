namespace Valtanix.Data
{
    /// <summary>
    /// Implementers report through WantsExternalUpdates whether they should receive update
    /// notifications at all.
    /// </summary>
    public interface IExternalUpdateController
    {
        // True if this controller wants to receive notifications of updates
        bool WantsExternalUpdates { get; }
    }

    /// <summary>
    /// Attributes that implement this class will add
    /// appropriate calls that can be used to force the
    /// object into a properly initialized state.
    /// </summary>
    public interface IExternalUpdateNotifier
    {
        /// <summary>
        /// Called after the object's contents were changed from outside.
        /// </summary>
        void UpdatedExternally();
    }
}
