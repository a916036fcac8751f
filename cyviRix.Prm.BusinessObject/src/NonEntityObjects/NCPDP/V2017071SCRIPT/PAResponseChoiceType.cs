/*
 * Holds one response status as an object whose runtime type picks its element name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseChoiceType
    {
        /// <summary>
        /// Each name maps to a distinct type, so no choice identifier is needed. A PADeniedType is
        /// written as Denied, a null Item writes nothing, and a type not listed makes serialization
        /// fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("InProcess", typeof(PAInProcessType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAPartiallyDeniedDetail))]
        public object Item { get; set; }
    }
}
