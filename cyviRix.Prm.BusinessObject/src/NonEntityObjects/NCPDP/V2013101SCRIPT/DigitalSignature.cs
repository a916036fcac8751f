/*
 * Signature data made of a version string, untyped Items and an ItemsChoiceType2 array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DigitalSignature
    {
        public object[] Items { get; set; }
        /// <summary>
        /// Written as an ItemsElementName wrapper element holding one ItemsChoiceType2 element per
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemsChoiceType2")]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
        public string Version { get; set; }
    }
}
