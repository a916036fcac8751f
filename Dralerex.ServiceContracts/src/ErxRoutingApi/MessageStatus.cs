namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Values start at 1. Pending = 5 comes last but does not mean a later stage than Error.
    /// </summary>
    public enum MessageStatus
    {
        PendingSignature = 1,
        Sent = 2,
        Verified = 3,
        Error = 4,
        Pending = 5 //Indicates that the status of the message is not known and may be sent, error
    }
}
