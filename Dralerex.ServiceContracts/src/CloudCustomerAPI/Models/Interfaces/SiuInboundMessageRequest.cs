/*
 * Inbound SIU message request built from a customer interface and three HL7 texts, marked as
 * incoming and processing.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class SiuInboundMessageRequest : MessageRequest
    {
        public SiuInboundMessageRequest(CustomerInterface customerInterface, string hl7MessageOriginal, 
            string hl7MessageWithWrapper, string dralerexHl7Message)
        {
            // customerInterface must be non-null: the setter accepts null, but the next lines read
            // its MessageType and FacilityID. Assigning it first also sets CustomerInterfaceID.
            CustomerInterface = customerInterface;

            Direction = MessageDirection.In;
            // These two lines have the same effect as assigning MessageType from the interface.
            Code = customerInterface.MessageType.MessageCode;
            TriggerEvent = customerInterface.MessageType.TriggerEventType;
            Status = IFEMessageStatus.Processing;
            HL7MessageOriginal = hl7MessageOriginal;
            HL7MessageWithWrapper = hl7MessageWithWrapper;
            DralerexHL7Message = dralerexHl7Message;
            FacilityID = customerInterface.FacilityID;
        }

        public string DralerexHL7Message { get; set; }

        public string FacilityID { get; set; }
    }
}
