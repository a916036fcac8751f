/*
 * An alternative product: description, product, pricing for each pharmacy, and an optional
 * ePAEnabled flag.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponseAlternativeProduct
    {
        public string DrugDescription { get; set; }
        public Extension[] Extension { get; set; }
        public RTPBPharmacyResponse[] PricingAndCoverages { get; set; }
        public RTPBRequestProduct Product { get; set; }
        public bool ePAEnabled { get; set; }
        /// <summary>
        /// While this is false, ePAEnabled is left out, even when it is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ePAEnabledSpecified { get; set; }
    }
}
