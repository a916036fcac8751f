/*
 * Bundles the identifiers tracked for one prescription (order number, reference number and several
 * message IDs) with its NewRx, RefillRequest and RefillResponse messages. It also holds two
 * IsNewRxFrom flags, a post-back URL and an error flag, and has no logic.
 */
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class Prescription
    {
        public string PrescriberOrderNumber { get; set; }
        public string RxReferenceNumber { get; set; }
        public string EPCSMessageID { get; set; }
        public string ERXMessageID { get; set; }
        public string OutboundMessageID { get; set; }
        public bool IsNewRxFromDNRTF { get; set; }
        public bool IsNewRxFromDeny { get; set; }
        public string PostBackUrl { get; set; }
        public NewRx NewRx { get; set; }
        public bool HasErrors { get; set; }
        public RefillResponse RefillResponse { get; set; }
        public RefillRequest RefillRequest { get; set; }
    }
}
