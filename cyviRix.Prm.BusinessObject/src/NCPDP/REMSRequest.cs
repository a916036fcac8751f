/*
 * Serializable REMS request that writes Attachment, Request and Extension elements in that fixed
 * order, as set by the Order values.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class REMSRequest : REMSRequestAbstract
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AttachmentWithControlNumber Attachment { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public REMSModelType Request { get; set; }
    
        /// <summary>
        /// Serialized as repeated Extension elements even though the property is named Extension1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension", Order = 2)]
        public Extension[] Extension1 { get; set; }
    }
}
