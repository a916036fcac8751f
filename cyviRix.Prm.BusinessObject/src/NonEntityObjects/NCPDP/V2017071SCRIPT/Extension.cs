/*
 * Carries an object array and an ItemsChoiceType2 array, exposed to XML under the type name
 * Extension_V2017071.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Extension_V2017071")]
    public partial class Extension
    {
        public object[] Items { get; set; }
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
}
