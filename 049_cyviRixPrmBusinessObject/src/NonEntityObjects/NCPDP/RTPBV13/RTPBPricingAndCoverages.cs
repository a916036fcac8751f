namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPricingAndCoverages
    {
        public object AccumulatedDeductibleAmount { get; set; }
        public object CoverageRestriction { get; set; }
        public object CoverageStatusCode { get; set; }
        public object CoverageStatusMessage { get; set; }
        public string DaysSupply { get; set; }
        public object DrugUseEvaluation { get; set; }
        public object EstimatedCombinedPlanAndPatientSavings { get; set; }
        public object EstimatedNetPlanCost { get; set; }
        public object EstimatedPatientFinancialResponsibility { get; set; }
        public Extension Extension { get; set; }
        public object FormularyStatus { get; set; }
        public object PatientPayComponent { get; set; }
        public object PreferenceLevel { get; set; }
        public object PricingAndCoverageIndicator { get; set; }
        public RTPBQuantity Quantity { get; set; }
        public object RemainingDeductibleAmount { get; set; }
    }
}
