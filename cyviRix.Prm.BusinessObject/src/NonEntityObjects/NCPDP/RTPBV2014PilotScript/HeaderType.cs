/*
 * Message envelope header: addressing, message IDs, send time, security, sender software, mailbox,
 * test flag, reference numbers and digital signature.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/transport")]
    public class HeaderType
    {
        public QualifiedAddress To { get; set; }
        public QualifiedAddress From { get; set; }
        public string MessageID { get; set; }
        public string RelatesToMessageID { get; set; }
        /// <summary>
        /// There is no Specified flag, so SentTime is always written. Left unset, it goes out as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime SentTime { get; set; }
        public SecurityType Security { get; set; }
        public SenderSoftwareType SenderSoftware { get; set; }
        public MailboxType Mailbox { get; set; }
        public string TestMessage { get; set; }
        public string RxReferenceNumber { get; set; }
        public string TertiaryIdentifier { get; set; }
        public string PrescriberOrderNumber { get; set; }
        public DigitalSignature DigitalSignature { get; set; }
    }
}
