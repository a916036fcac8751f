/*
 * One pharmacy and its list of pricing and coverage options for a product.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPharmacyResponse
    {
        public Extension[] Extension { get; set; }
        public RTPBPharmacy Pharmacy { get; set; }
        public RTPBPricingAndCoverages[] PricingAndCoverage { get; set; }
    }
}
