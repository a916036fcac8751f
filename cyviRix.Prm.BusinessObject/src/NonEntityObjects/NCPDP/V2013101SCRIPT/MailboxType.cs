/*
 * Carries mailbox trace identifiers, each an optional string element that is left out when null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class MailboxType
    {
        public string MailboxID { get; set; }
        public string DeliveredID { get; set; }
        public string AdditionalTraceNumber { get; set; }
        public string AcknowledgementID { get; set; }
    
        /// <summary>
        /// Extensions appear as repeated Extension siblings with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
