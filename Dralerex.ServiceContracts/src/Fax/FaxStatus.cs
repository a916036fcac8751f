namespace Dralerex.ServiceContracts.Fax
{
    /// <summary>
    /// Defines recognized fax status values.
    /// </summary>
    public enum FaxStatus
    {
        /// <summary>
        /// Tracker reconciler status Unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// Tracker reconciler status Queued
        /// </summary>
        Queued,

        /// <summary>
        /// Tracker reconciler status Success
        /// </summary>
        Success,

        /// <summary>
        /// Tracker reconciler status Failure
        /// </summary>
        Failure,

        /// <summary>
        /// Tracker reconciler status Received
        /// </summary>
        Received,
    }
}
