namespace cyviRix.Framework.eRxWS.Transmission
{
    /// <summary>
    /// Result of an Https call, in the codes eRxWSError reads: 0 went through, 600 communication
    /// problem (retry), 602 the receiver answered with a failure status (retry).
    /// </summary>
    public enum OperationStatus
    {
        RequestSuccess = 0,
        CommunicationError = 600,
        RequestFailed = 602
    }
}
