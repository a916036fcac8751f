namespace Dralerex.ServiceContracts.InterfaceRoutingAndProcessing
{
    /// <summary>
    /// An inbound message received from Cloverleaf.
    /// </summary>
    public class InboundMessageFromCloverleaf
    {
        /// <summary>
        /// The customer interface response.
        /// </summary>
        public string CustomerInterfaceResponse { get; set; }

        /// <summary>
        /// The HL7 message.
        /// </summary>
        public string DralerexHL7Message { get; set; }

        /// <summary>
        /// The original message.
        /// </summary>
        public string OriginalMessage { get; set; }

        /// <summary>
        /// The original message identifier.
        /// </summary>
        public string OriginalMessageID { get; set; }
    }
}
