/*
 * Pairs a code string with a qualifier, typed as SigUnitOfMeasure, and a single optional
 * Extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
    }
}
