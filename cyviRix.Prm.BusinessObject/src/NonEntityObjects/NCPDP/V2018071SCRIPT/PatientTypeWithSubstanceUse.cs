/*
 * Holds one untyped Item whose content the caller supplies.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class PatientTypeWithSubstanceUse
    {
        public object Item { get; set; }
    }
}
