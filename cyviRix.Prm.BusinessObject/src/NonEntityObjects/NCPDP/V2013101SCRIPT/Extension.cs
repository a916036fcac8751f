/*
 * Holds extension content as an object array alongside a separate array of ItemsChoiceType2
 * values. Nothing in this class keeps the lengths of the two arrays in step.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Extension_V2013101")]
    public partial class Extension
    {
        public object[] Items { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemsChoiceType2")]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
}
