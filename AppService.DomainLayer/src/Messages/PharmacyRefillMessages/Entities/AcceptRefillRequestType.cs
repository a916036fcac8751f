namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities
{
    /// <summary>
    /// Enum to represent the action to take when accepting a pharmacy refill message request
    /// </summary>
    public enum AcceptRefillRequestType
    {
        /// <summary>
        /// Approve the request
        /// </summary>
        Accept = 1,

        /// <summary>
        /// Deny the request, and create a new message for the practice to display to the provider.
        /// </summary>
        DenyWithNew = 2,

        /// <summary>
        /// Deny the request. No other persistence actions other than message status update.
        /// </summary>
        Deny = 0,

        /// <summary>
        /// No choice made yet.
        /// </summary>
        Awaiting = 3
    }
}
