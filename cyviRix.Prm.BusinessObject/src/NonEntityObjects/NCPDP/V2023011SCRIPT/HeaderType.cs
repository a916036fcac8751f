/*
 * Carries a message header with addresses, message and reference IDs, sent time, security, sender
 * software, mailbox, order groups and flags.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class HeaderType
    {
        public QualifiedAddress To { get; set; }
        public QualifiedAddress From { get; set; }
        public string MessageID { get; set; }
        public string RelatesToMessageID { get; set; }
        /// <summary>
        /// As a value type with no Specified flag, this is always written and holds
        /// DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime SentTime { get; set; }
        public SecurityType Security { get; set; }
        public SenderSoftwareType SenderSoftware { get; set; }
        public MailboxType Mailbox { get; set; }
        public bool TestMessage { get; set; }
    
        /// <summary>
        /// TestMessage is written only when this is true, and reading a TestMessage element sets it
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestMessageSpecified { get; set; }
        public string RxReferenceNumber { get; set; }
        public string TertiaryIdentifier { get; set; }
        public string PrescriberOrderNumber { get; set; }
        public DigitalSignature DigitalSignature { get; set; }
        public OrderGroup PrescriberOrderGroup { get; set; }
        public OrderGroup RxReferenceOrderGroup { get; set; }
        public Extension[] Extension { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool MessageIndicatorFlagSpecified { get; set; }
        public OtherReferenceNumberType OtherReferenceNumber { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ReturnReceiptSpecified { get; set; }
        /// <summary>
        /// This is written only when ReturnReceiptSpecified is true, and since it is object-typed,
        /// callers cast it.
        /// </summary>
        public object ReturnReceipt { get; set; }
    }
}
