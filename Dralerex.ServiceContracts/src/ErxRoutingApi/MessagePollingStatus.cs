namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Implicit values from 0 make Undelivered the default for an unset field. Statuses are stored
    /// by order, so members are not reordered.
    /// </summary>
    public enum MessagePollingStatus
    {
        /// <summary>
        /// The message was not available for download on the polling platform (Node 0 or Node 1) when it was last polled
        /// </summary>
        Undelivered,
        /// <summary>
        /// The message was moved to the polling platform and made available for download
        /// </summary>
        Polled,
        /// <summary>
        /// The message was downloaded successfully (Node 0 only - can never be updated for Node 1 by design)
        /// </summary>
        Delivered,
        /// <summary>
        /// The provided message ID does not match any messages that exist on Polling Platform (Node 0 or Node 1)
        /// </summary>
        Undeliverable
    }
}
