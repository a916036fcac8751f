/*
 * Items is wrapped in one Items element holding DateType children. ItemsElementName has no
 * XmlIgnore, so it is written as a separate element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Extension_V10_6")]
    public partial class Extension
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("DateType")]
        public DateType[] Items { get; set; }
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
}
