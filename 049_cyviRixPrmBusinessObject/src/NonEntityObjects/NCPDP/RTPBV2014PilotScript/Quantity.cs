namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Quantity
    {
        public object CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public object Value { get; set; }
    }
}
