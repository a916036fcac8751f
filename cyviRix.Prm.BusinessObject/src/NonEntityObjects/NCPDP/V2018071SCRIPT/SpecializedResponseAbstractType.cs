/*
 * Acts as a base response whose `XmlInclude` list lets the serializer recognise the three listed
 * derived types when an instance is declared as this base. It holds a single choice outcome.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicalInformationResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFRxOrderCancelResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFProductInquiryResponseType))]
    public class SpecializedResponseAbstractType
    {
        /// <summary>
        /// The element name picks the type on reading, and the runtime type picks the element name
        /// on writing. For example, an `ApprovedWithChangesType` writes as `ApprovedWithChanges`;
        /// unlisted types cannot be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SpecializedApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ApprovedWithChangesType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ADeniedAbstractType))]
        public object Item { get; set; }
    }
}
