/*
 * HL7 acknowledgment record linking the received control ID and the acknowledged message to the
 * acknowledgment message, with its acknowledgment code.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class Acknowledgment
    {
        public string AcknowledgmentID { get; set; }

        public string ReceivedControlID { get; set; }

        public string AcknowledgedMessageID { get; set; }

        public string AcknowledgmentMessageID { get; set; }

        public HL7AcknowledgmentCode AcknowledgmentCode { get; set; }
    }
}
