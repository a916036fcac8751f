/*
 * Holds approval details (a reason code, reference number and note) plus an extension and a
 * prior-dispensing value typed only as object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class ApprovedAbstractType
    {
        public Extension Extension { get; set; }
        public string Note { get; set; }
        public object PriorDispensing { get; set; }
        public ReasonCode ReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
