namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PrescribedMedicationBenefitCheckDrugOnly
    {
        public DateType DateValidated { get; set; }
        public object DaysSupply { get; set; }
        public DateType DeliveredOnDate { get; set; }
        public Diagnosis Diagnosis { get; set; }
        public object DoNotFill { get; set; }
        public object DrugCoded { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
        public object DrugCoverageStatusCodeSpecified { get; set; }
        public object DrugDescription { get; set; }
        public DrugUseEvaluation DrugUseEvaluation { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType LastFillDate { get; set; }
        public object Note { get; set; }
        public object NumberOfRefills { get; set; }
        public object PharmacyRequestedRefills { get; set; }
        public object PriorAuthorization { get; set; }
        public object PriorAuthorizationStatus { get; set; }
        public object PriorAuthorizationStatusSpecified { get; set; }
        public Quantity Quantity { get; set; }
        public object RefillsRemaining { get; set; }
        public Sig Sig { get; set; }
        public DateType SoldDate { get; set; }
        public object Substitutions { get; set; }
        public object SubstitutionsSpecified { get; set; }
        public TimeZone TimeZone { get; set; }
        public DateType WrittenDate { get; set; }
    }
}
