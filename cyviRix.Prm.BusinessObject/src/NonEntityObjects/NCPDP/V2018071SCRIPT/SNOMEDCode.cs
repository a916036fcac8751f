/*
 * Plain code and text strings; a null string is omitted when serialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SNOMEDCode_V2018071")]
    public partial class SNOMEDCode
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
