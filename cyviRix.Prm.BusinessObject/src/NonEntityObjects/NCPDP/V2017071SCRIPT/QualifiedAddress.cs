/*
 * Writes an address value as element text, with its Qualifier as an attribute on that same
 * element, so one element carries both.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class QualifiedAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Qualifier { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
