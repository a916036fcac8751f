/*
 * Holds a code, text and one extension under the version-suffixed XML type name; a null member is
 * left out.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SNOMEDCode_V2013101")]
    public partial class SNOMEDCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Text { get; set; }
    }
}
