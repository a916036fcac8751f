/*
 * Type is written as an attribute and Value as the element's text content, so both share one
 * element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PasswordType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
