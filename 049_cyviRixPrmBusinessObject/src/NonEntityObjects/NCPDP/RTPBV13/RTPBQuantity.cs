namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBQuantity
    {
        public object CodeListQualifier { get; set; }
        public Extension Extension { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
