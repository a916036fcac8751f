/*
 * Extends REMSRequestAbstract with an attachment, a request model and repeated extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class REMSRequest : REMSRequestAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public AttachmentWithControlNumber Attachment { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute()]
        public REMSModelType Request { get; set; }
    
        /// <summary>
        /// Named Extension1 in code, but written and read as repeated Extension elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension1 { get; set; }
    }
}
