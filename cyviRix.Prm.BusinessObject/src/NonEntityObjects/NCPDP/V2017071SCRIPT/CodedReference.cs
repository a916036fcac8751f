/*
 * Groups a code, code-system version, description and qualifier, each written as a child element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CodedReference
    {
        public string Code { get; set; }
        public string CodeSystemVersion { get; set; }
        public string Description { get; set; }
        public CodedReferenceQualifier Qualifier { get; set; }
    }
}
