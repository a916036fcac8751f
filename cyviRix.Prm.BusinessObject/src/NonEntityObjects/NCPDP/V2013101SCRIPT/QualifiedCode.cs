/*
 * Holds a code, its qualifier and one optional Extension; ProductCode inherits these members under
 * its own XML type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QualifiedCode_V2013101")]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Qualifier { get; set; }
    }
}
