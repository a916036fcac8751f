namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// The routing api only handles statuses, verifies or error responses.
    /// Everything else is handled by the CreateMessageType
    /// </summary>
    public enum StatusResponseType
    {
        /// <summary>
        /// Status is 0, so an unset field reads as Status.
        /// </summary>
        Status,
        Verify,
        Error
    }
}
