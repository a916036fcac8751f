namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaxmount
    {
        public Extension Extension { get; set; }
        public object MaximumAmount { get; set; }
        public object MaximumAmountQualifier { get; set; }
    }
}
