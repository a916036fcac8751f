/*
 * Holds a code, qualifier and text as plain strings; the qualifier is free text, not a typed code.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("TypeOfServiceWithText_V2018071")]
    public partial class TypeOfServiceWithText
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
        public string Text { get; set; }
    }
}
