/*
 * Holds extension items of any type with an ItemsChoiceType1 array, the same shape
 * DigitalSignature uses.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Extension_V2018071")]
    public partial class Extension
    {
        public object[] Items { get; set; }
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
