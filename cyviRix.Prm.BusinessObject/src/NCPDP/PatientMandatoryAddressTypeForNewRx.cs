/*
 * Serializable wrapper with one untyped Item, which readers must cast to its stored type.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class PatientMandatoryAddressTypeForNewRx
    {
        public object Item { get; set; }
    }
}
