namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class DeniedType
    {
        public object DenialReason { get; set; }
        public object DenialReasonCode { get; set; }
        public object ReferenceNumber { get; set; }
    }
}
