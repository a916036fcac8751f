/*
 * Serializable code value with its CoAgentQualifier and one Extension; ProductCode inherits these
 * members.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public CoAgentQualifier Qualifier { get; set; }
    }
}
