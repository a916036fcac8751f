/*
 * Appeal status choice whose element name comes from ItemElementName, not from Item's type alone.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseChoiceTypeForAppeal
    {
        /// <summary>
        /// Approved and PartiallyDenied both map to PAApprovedDetailForAppeal, so the type cannot
        /// decide the name. Set ItemElementName together with Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponseForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName { get; set; }
    }
}
