/*
 * Code and qualifier pair, both typed object, plus one extension block; ProductCode derives from
 * it, and the ProcedureCodes arrays hold it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QualifiedCode_V10_6")]
    public partial class QualifiedCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Qualifier { get; set; }
    }
}
