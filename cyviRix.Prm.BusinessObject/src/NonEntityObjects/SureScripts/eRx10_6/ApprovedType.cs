/*
 * Carries approval reply data for XML serialization. Each array marked with XmlElement becomes
 * repeated sibling elements under that name, with no wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public partial class ApprovedType
    {
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
        public bool AdditionalMessageIndicator { get; set; }
    
        /// <summary>
        /// This flag is kept out of the XML. It must be set true, or AdditionalMessageIndicator is
        /// left out even when it is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalMessageIndicatorSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MessageToFollowMessageIdentifier")]
        public string[] MessageToFollowMessageIdentifier { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("NoKnown")]
        public NoKnown[] NoKnown { get; set; }
    }
}
