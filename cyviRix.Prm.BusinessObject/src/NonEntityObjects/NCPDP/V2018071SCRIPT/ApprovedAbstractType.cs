/*
 * Holds approval details: a free-text note, a reason code and a reference number.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class ApprovedAbstractType
    {
        public string Note { get; set; }
        public ReasonCode ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
