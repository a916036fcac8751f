/*
 * Carries the SIG code-system versions as a choice list: each Items string is written as
 * FMTVersion or SNOMEDVersion, as named by the ItemsElementName entry at the same index, so the
 * two arrays must line up.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class SIGTypeCodeSystem
    {
        [System.Xml.Serialization.XmlElementAttribute("FMTVersion", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SNOMEDVersion", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
}
