namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PricingCoverageFactors
    {
        public object CoverageAlerts { get; set; }
        public object DaysSupplyPriced { get; set; }
        public object DeductibleAppliedAmount { get; set; }
        public object DeductibleRemainingAmount { get; set; }
        public object DrugStatus { get; set; }
        public object EstimatedPatientPayAmount { get; set; }
        public object FormularyStatus { get; set; }
        public object OOPAppliedAmount { get; set; }
        public object OOPRemainingAmount { get; set; }
        public object PlanPayAmount { get; set; }
        public object QuantityPriced { get; set; }
    }
}
