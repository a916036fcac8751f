/*
 * Wraps an inbound HL7 acknowledgment in a message request. The constructor taking a message sets
 * fixed direction (In), code (ACK), trigger event (V04) and status (Processing), and copies the
 * acknowledgment's HL7 text into both the original and the wrapped HL7 fields.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.InterfaceRoutingAndProcessing;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// Represents a HL7 acknowledgment message request.
	/// </summary>
	public class AckMessageRequest: MessageRequest
	{
        public AckMessageRequest() : base() { }
        /// <summary>
        /// Reads message.HL7Content with no null check, so passing a null message throws
        /// NullReferenceException.
        /// </summary>
        public AckMessageRequest(InboundAckMessage message)
        {
            Direction = MessageDirection.In;
            Code = MessageCode.ACK;
            TriggerEvent = TriggerEventType.V04;
            Status = IFEMessageStatus.Processing;
            // The original and the wrapped fields get the same string here.
            HL7MessageOriginal = message.HL7Content;
            HL7MessageWithWrapper = message.HL7Content;
        }
	}
}
