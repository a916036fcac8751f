/*
 * Bundles an incoming request: message objects from two namespaces, its pharmacy, provider and
 * message identifiers, its receipt time and its EDIFACT text.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class RequestInfo
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MessageType RequestMessage_V2017071SCRIPT { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MessageType RequestMessage_V10_6MUSCRIPT { get; set; }
        /// <summary>
        /// This property shares its type with RequestMessage_V10_6MUSCRIPT, so only the property
        /// name tells a change request apart.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MessageType ChangeRequestMessage_V10_6MUSCRIPT { get; set; }
        public string PharmacyID { get; set; }
        public string ProviderID { get; set; }
        public string MessageID { get; set; }
        public string RelatesToMessageID { get; set; }
        public string PrescriberOrderNumber { get; set; }
        public string RxReferenceNumber { get; set; }
        public System.DateTime? ReceivedDateTime { get; set; }
        public string EDIFACTMessage { get; set; }
    }
}
