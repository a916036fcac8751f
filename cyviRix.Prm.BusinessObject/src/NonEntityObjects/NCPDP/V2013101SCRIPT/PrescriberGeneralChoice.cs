/*
 * Wraps one DateTime Item that is always written, as DateTime.MinValue when never set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PrescriberGeneralChoice_V2013101")]
    public partial class PrescriberGeneralChoice
    {
        public System.DateTime Item { get; set; }
    }
}
