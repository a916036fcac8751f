/*
 * Holds the denial part of a NewRx response: a free-text reason, coded reasons, a reference
 * number, a pharmacy and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class NewRxResponseDeniedType
    {
        public string DenialReason { get; set; }
        public Extension[] Extension { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public ReasonCode[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
