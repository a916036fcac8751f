/*
 * Holds a drug database code and its qualifier as strings, under the XML type name
 * DrugDBCode_V2013101. DrugCoded refers to this type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DrugDBCode_V2013101")]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
