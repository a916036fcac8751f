/*
 * Base of the response types named in its XmlInclude attributes, which let XmlSerializer write and
 * read those subclasses, marked by xsi:type, wherever a member is typed as this base. It holds one
 * outcome element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransferRxResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxHistoryResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RxChangeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefillResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancellRxResponseType))]
    public partial class ResponseAbstractType
    {
        /// <summary>
        /// Two element names share ApprovedAbstractType and two share NoteType, so the type alone
        /// cannot pick the name; ItemElementName does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedAbstractType))]
        [System.Xml.Serialization.XmlElementAttribute("DeniedNewPrescriptionToFollow", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("Replace", typeof(NoteType))]
        [System.Xml.Serialization.XmlElementAttribute("Validated", typeof(ValidatedAbstractType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
    
        /// <summary>
        /// Set this to the member naming the wanted element, for example Replace with a NoteType
        /// Item; reading sets it from the element found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName { get; set; }
    }
}
