/*
 * Holds a SNOMED code and text as untyped objects, under the distinct XML type name
 * SNOMEDCode_V10_6.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SNOMEDCode_V10_6")]
    public partial class SNOMEDCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Text { get; set; }
    }
}
