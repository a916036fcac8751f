/*
 * Root of an RTPB message, serialized as a Message element in no namespace: Header and Body are
 * child elements, the version strings and transaction domain are attributes, and the RTPB-prefixed
 * copies of these are plain elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace = "", IsNullable = false)]
    public partial class MessageType
    {
        public HeaderType Header { get; set; }
        public BodyType Body { get; set; }
    
        /// <summary>
        /// These are attributes of Message; a null string attribute is simply not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DatatypesVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransportVersion { get; set; }
    
        /// <summary>
        /// This enum attribute has no Specified flag, so it is written even if it was never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionDomain TransactionDomain { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StructuresVersion { get; set; }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECLVersion { get; set; }
        /// <summary>
        /// These RTPB-prefixed members have no attribute mapping, so they become child elements.
        /// </summary>
        public string RTPBDatatypesVersion { get; set; }
        public string RTPBTransportVersion { get; set; }
        public string RTPBTransactionDomain { get; set; }
        public string RTPBTransactionVersion { get; set; }
        public string RTPBStructuresVersion { get; set; }
        public string RTPBECLVersion { get; set; }
        public string RTPBVersion { get; set; }
        public HeaderType RTPBHeader { get; set; }
        public object RTPBBody { get; set; }
    }
}
