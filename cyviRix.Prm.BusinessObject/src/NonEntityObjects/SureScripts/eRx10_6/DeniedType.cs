/*
 * Holds a denial reason, a reason code and a reference number, all typed as object, with no
 * serializer attributes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class DeniedType
    {
        public object DenialReason { get; set; }
        public object DenialReasonCode { get; set; }
        public object ReferenceNumber { get; set; }
    }
}
