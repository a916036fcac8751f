/*
 * Holds the outcome of one response: identifiers that tie it to a queue item and to the related
 * message, plus optional Error and Status details.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public class BaseResponse
    {
        public string QueueItemID { get; set; }
        public int RelatesToMessageID { get; set; }
        public string RelatesToMessage_MessageID { get; set; }
        public string RxReferenceNumber { get; set; }
        public Error Error { get; set; }
        public Status Status { get; set; }
    }
}
