/*
 * Builds an inbound message request from a customer interface and two HL7 strings. The message
 * code and trigger event come from the interface's MessageType, and the request is marked inbound
 * and Processing.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// Represents an inbound ADT message request.
	/// </summary>
	public class AdtInboundMessageRequest: MessageRequest
    {
        public AdtInboundMessageRequest() : base() { }

        /// <summary>
        /// customerInterface and its MessageType must both be non-null because both are
        /// dereferenced; the two HL7 strings are stored exactly as passed.
        /// </summary>
        public AdtInboundMessageRequest(CustomerInterface customerInterface, string hl7MessageOriginal, string hl7MessageWithWrapper)
        {
            CustomerInterface = customerInterface;
            Direction = MessageDirection.In;
            Code = customerInterface.MessageType.MessageCode;
            TriggerEvent = customerInterface.MessageType.TriggerEventType;
            Status = IFEMessageStatus.Processing;
            HL7MessageOriginal = hl7MessageOriginal;
            HL7MessageWithWrapper = hl7MessageWithWrapper;
        }
	}
}
