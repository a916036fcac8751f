/*
 * Both properties hold the same type, so instances nest recursively; the nesting stops wherever a
 * property is left null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class RxMaximumDoseRestrictionExtractType
    {
        public RxMaximumDoseRestrictionExtractType Form { get; set; }
        public RxMaximumDoseRestrictionExtractType Units { get; set; }
    }
}
