/*
 * Holds mailbox identifiers as an XML-serializable type whose schema type name comes from the
 * attribute below, not from the class name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("MailboxType_V2018071")]
    public class MailboxType
    {
        public string MailboxID { get; set; }
        public string DeliveredID { get; set; }
        public string AdditionalTraceNumber { get; set; }
        public string AcknowledgementID { get; set; }
    
        /// <summary>
        /// Written as repeated Extension elements with no wrapper; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
