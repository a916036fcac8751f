/*
 * Maps the root XML element "Message", which has no namespace, to an object. Header and Body
 * become child elements, while the five version strings and TransactionDomain become attributes on
 * the root.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace = "", IsNullable = false)]
    public partial class MessageType
    {
        /// <summary>
        /// Header and Body are written as child elements in this order, and a null value leaves its
        /// element out.
        /// </summary>
        public HeaderType Header { get; set; }
        public BodyType Body { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DatatypesVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransportVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionDomain TransactionDomain { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StructuresVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECLVersion { get; set; }
    }
}
