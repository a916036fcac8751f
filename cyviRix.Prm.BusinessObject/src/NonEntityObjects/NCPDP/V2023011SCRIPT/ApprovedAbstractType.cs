/*
 * Holds approval details: reference number, note, reason codes, prior dispensing and extensions.
 * Each member may be null on its own.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class ApprovedAbstractType
    {
        public Extension[] Extension { get; set; }
        public string Note { get; set; }
        public PriorDispensingType PriorDispensing { get; set; }
        public ReasonCode[] ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
