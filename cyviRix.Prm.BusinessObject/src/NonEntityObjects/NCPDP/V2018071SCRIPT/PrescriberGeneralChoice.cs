/*
 * Holds one prescriber entry in Item, typed as object, so callers must check its runtime type
 * before using it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PrescriberGeneralChoice_V2018071")]
    public partial class PrescriberGeneralChoice
    {
        public object Item { get; set; }
    }
}
