namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A message that carries the data of a refill request.
    /// </summary>
    public interface IMessageRxRefillRequest : IMessage
    {
        // Data in the xml field associated with a Rx Refill Request
        MessageRxRefillData MessageDataXML { get; }
        /// <summary>
        /// The refill message row that goes with this message.
        /// </summary>
        MessageRxRefill MessageRxRefillMessage { get; }

        // New Message Class for tying Medications to specific eRx requests
        MessageERxRefillRequest MessageERxRefillRequestMessage { get; }
    }
}
