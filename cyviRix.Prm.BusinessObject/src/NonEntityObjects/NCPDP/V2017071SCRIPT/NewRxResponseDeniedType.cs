/*
 * Carries the denial details: a free-text reason, a pharmacy, reason codes and a reference number.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class NewRxResponseDeniedType
    {
        public string DenialReason { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public ReasonCode10[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
