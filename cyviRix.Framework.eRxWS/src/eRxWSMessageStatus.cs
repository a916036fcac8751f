namespace cyviRix.Framework.eRxWS
{
    /// <summary>
    /// Processed values of an eRxWS message row as the queue generators, exporters and senders move it on.
    /// New rows start at 0.
    /// </summary>
    public enum eRxWSMessageStatus : short
    {
        NEW = 0,
        ClAIM_REQUEST = 1
    }

    /// <summary>
    /// Processed values of an outbound eRxWS message row (the Processeds of the message tables).
    /// </summary>
    public enum StageStatus : short
    {
        Start = 0,
        OutboundProcessed = 1,
        Processed = 2
    }
}
