/*
 * Narrower status choice that allows only Closed, as a PAReasonCodeType, or Open, as a PAOpenType,
 * picked by Item's runtime type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAResponseChoiceTypeRestricted
    {
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenType))]
        public object Item { get; set; }
    }
}
