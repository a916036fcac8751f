/*
 * Holds a denial text, a reference number and a reason code typed only as object, so it accepts
 * any value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DeniedType
    {
        public string DenialReason { get; set; }
        public object DenialReasonCode { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
