namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Members carry no explicit values, so Approved = 0 and Denied = 1. Reordering the members
    /// changes the numbers stored or sent.
    /// </summary>
    public enum CancelRxResponseType
    {
        /// <summary>
        /// The cancellation request is accepted by the pharmacy system
        /// </summary>
        Approved,
        /// <summary>
        /// The cancellation request is rejected by the pharmacy system
        /// </summary>
        Denied
    }
}
