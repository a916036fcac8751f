/*
 * One error attached to an acknowledgment through AcknowledgmentID, with a description, an
 * application error code and an HL7 error status.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class AcknowledgmentError
    {
        public string AcknowledgmentErrorID { get; set; }

        public string AcknowledgmentID { get; set; }

        public string Description { get; set; }

        public string ApplicationErrorCode { get; set; }

        public HL7ErrorStatusCode ErrorStatusCode { get; set; }
    }
}
