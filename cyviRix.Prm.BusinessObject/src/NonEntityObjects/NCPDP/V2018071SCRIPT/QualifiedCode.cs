/*
 * Pairs a Code with the Qualifier that names its list and one optional Extension; ProductCode
 * inherits all three members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QualifiedCode_V2018071")]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Qualifier { get; set; }
    }
}
