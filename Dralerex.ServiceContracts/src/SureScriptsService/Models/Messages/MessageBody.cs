/*
 * Holds the message variants and error payloads that can sit inside a Body element; reference
 * members left null are not written, so a body carries only the members that are set.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Body")]
    public class MessageBody
    {
        public NewRx NewRx { get; set; }
        public RefillRequest RefillRequest { get; set; }
        public RefillResponse RefillResponse { get; set; }
        public RxChangeRequest RxChangeRequest { get; set; }
        public RxChangeResponse RxChangeResponse { get; set; }
        public RxHistoryRequest RxHistoryRequest { get; set; }
        public RxHistoryResponse RxHistoryResponse { get; set; }
        public RxFill RxFill { get; set; }
        /// <summary>
        /// The element name comes from the property, so this serializes as CancelRx although the
        /// type is CancelRxRequest.
        /// </summary>
        public CancelRxRequest CancelRx { get; set; }
        public CancelRxResponse CancelRxResponse { get; set; }
        public Error Error { get; set; }
        public Status Status { get; set; }
        public Verify Verify { get; set; }
        public BaseMessage RequestMessage { get; set; }
        public string OtherErrors { get; set; }
    }
}
