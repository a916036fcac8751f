/*
 * Holds pricing and coverage results for one priced drug. Every amount is kept as a string, so no
 * parsing, currency handling or rounding happens here. QuantityPriced reuses the shared Quantity
 * shape.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PricingCoverageFactors
    {
        public PricingCoverageFactorsCoverageAlerts[] CoverageAlerts { get; set; }
        public string DaysSupplyPriced { get; set; }
        public string DeductibleAppliedAmount { get; set; }
        public string DeductibleRemainingAmount { get; set; }
        public object DrugStatus { get; set; }
        public string EstimatedPatientPayAmount { get; set; }
        public string FormularyStatus { get; set; }
        public string OOPAppliedAmount { get; set; }
        public string OOPRemainingAmount { get; set; }
        public string PlanPayAmount { get; set; }
        public Quantity QuantityPriced { get; set; }
    }
}
