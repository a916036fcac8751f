namespace Dralerex.ServiceContracts.InterfaceRoutingAndProcessing
{
    /// <summary>
    /// The message returned from Cloverleaf
    /// </summary>
    public class InboundAckMessage
    {
        /// <summary>
        /// The identifier for the customer this was processed on
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// The HL7 content.
        /// </summary>
        public string HL7Content { get; set; }
    }
}
