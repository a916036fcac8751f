/*
 * Header of an RTPB message, which MessageType holds: To and From endpoints, message and reference
 * IDs, send time, security, sender software, mailbox trace data, order groups and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.SerializableAttribute()]
    public class HeaderType
    {
        public RTPBToFromHeader To { get; set; }
        public RTPBToFromHeader From { get; set; }
        public string MessageID { get; set; }
        public string RelatesToMessageID { get; set; }
        /// <summary>
        /// SentTime has no Specified flag, so it is always serialized; if unset it goes out as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime SentTime { get; set; }
        public SecurityType Security { get; set; }
        public SenderSoftwareType SenderSoftware { get; set; }
        public MailboxType Mailbox { get; set; }
        public bool TestMessage { get; set; }
    
        /// <summary>
        /// While this is false, TestMessage is left out of the output even when it is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestMessageSpecified { get; set; }
        public string RxReferenceNumber { get; set; }
        public string TertiaryIdentifier { get; set; }
        public string PrescriberOrderNumber { get; set; }
        public DigitalSignature DigitalSignature { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.OrderGroup PrescriberOrderGroup { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.OrderGroup RxReferenceOrderGroup { get; set; }
        /// <summary>
        /// This property has no XmlElement attribute, so its items are nested inside one Extension
        /// wrapper element.
        /// </summary>
        public Extension[] Extension { get; set; }
        public string SoftwareSenderCertificationID { get; set; }
    }
}
