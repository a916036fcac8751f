/*
 * Holds signature items of any type, an ItemsChoiceType1 array and a version string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DigitalSignature_V2018071")]
    public partial class DigitalSignature
    {
        public object[] Items { get; set; }
        public ItemsChoiceType1[] ItemsElementName { get; set; }
        public string Version { get; set; }
    }
}
