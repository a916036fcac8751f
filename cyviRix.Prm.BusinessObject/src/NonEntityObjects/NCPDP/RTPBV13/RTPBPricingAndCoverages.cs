/*
 * One priced coverage option: status and message, patient and plan cost estimates, deductibles,
 * days supply, quantity, restrictions, drug use alerts and pay components.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPricingAndCoverages
    {
        /// <summary>
        /// The money amounts and counts in this class are strings, so parse them before doing any
        /// arithmetic.
        /// </summary>
        public string AccumulatedDeductibleAmount { get; set; }
        public RTPBCoverageRestrictions[] CoverageRestriction { get; set; }
        /// <summary>
        /// Neither enum in this class has a Specified flag, so unset values go out as CC and D.
        /// </summary>
        public RTPBCoverageStatusCode CoverageStatusCode { get; set; }
        public string CoverageStatusMessage { get; set; }
        public string DaysSupply { get; set; }
        public RTPBDrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public string EstimatedCombinedPlanAndPatientSavings { get; set; }
        public string EstimatedNetPlanCost { get; set; }
        public string EstimatedPatientFinancialResponsibility { get; set; }
        public Extension[] Extension { get; set; }
        /// <summary>
        /// FormularyStatus is an untyped object; check its runtime type before use.
        /// </summary>
        public object FormularyStatus { get; set; }
        public RTPBPatientPayComponent[] PatientPayComponent { get; set; }
        public string PreferenceLevel { get; set; }
        public RTPBPricingAndCoverageIndicator PricingAndCoverageIndicator { get; set; }
        public RTPBQuantity Quantity { get; set; }
        public string RemainingDeductibleAmount { get; set; }
    }
}
