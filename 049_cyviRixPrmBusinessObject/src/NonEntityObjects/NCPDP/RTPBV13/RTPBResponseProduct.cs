namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponseProduct
    {
        public object DrugDescription { get; set; }
        public Extension Extension { get; set; }
        public object PricingAndCoverages { get; set; }
        public RTPBRequestProduct Product { get; set; }
        public RTPBQuantity Quantity { get; set; }
        public object ePAEnabled { get; set; }
        public object ePAEnabledSpecified { get; set; }
    }
}
