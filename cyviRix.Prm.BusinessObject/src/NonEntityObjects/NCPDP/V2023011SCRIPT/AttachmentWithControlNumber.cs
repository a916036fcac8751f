/*
 * Describes one attachment by its control number, source, raw data and format details.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class AttachmentWithControlNumber
    {
        public string AttachmentControlNumber { get; set; }
        public string AttachmentSource { get; set; }
    
        /// <summary>
        /// Written to XML as base64 text and read back into raw bytes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] AttachmentData { get; set; }
    
        /// <summary>
        /// Each entry is written as a TemplateID child inside the CDA element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable = false)]
        public string[] CDA { get; set; }
        public CCRVersion CCR { get; set; }
        public MIMEType MIMEType { get; set; }
    }
}
