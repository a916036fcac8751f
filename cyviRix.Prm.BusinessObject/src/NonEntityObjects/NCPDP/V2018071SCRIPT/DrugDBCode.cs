/*
 * A drug database code paired with a qualifier string, under a version-suffixed XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DrugDBCode_V2018071")]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
