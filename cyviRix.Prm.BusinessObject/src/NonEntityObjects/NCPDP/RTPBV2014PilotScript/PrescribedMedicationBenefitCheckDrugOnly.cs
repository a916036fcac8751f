/*
 * Carries the drug part of a benefit check as a plain serializable data object, with dates held as
 * DateType values and counts kept as strings. Unlike the sibling medication classes, its arrays
 * have no XmlElement attributes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PrescribedMedicationBenefitCheckDrugOnly
    {
        public DateType DateValidated { get; set; }
        public string DaysSupply { get; set; }
        public DateType DeliveredOnDate { get; set; }
        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer nests the items inside a single Diagnosis
        /// container element rather than repeating them as siblings.
        /// </summary>
        public Diagnosis[] Diagnosis { get; set; }
        public DoNotFillCode DoNotFill { get; set; }
        public DrugCoded1 DrugCoded { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
        public bool DrugCoverageStatusCodeSpecified { get; set; }
        public string DrugDescription { get; set; }
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType LastFillDate { get; set; }
        public string Note { get; set; }
        public string NumberOfRefills { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public string PriorAuthorization { get; set; }
        public PriorAuthorizationStatusCode PriorAuthorizationStatus { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Quantity Quantity { get; set; }
        public string RefillsRemaining { get; set; }
        public Sig Sig { get; set; }
        public DateType SoldDate { get; set; }
        public object Substitutions { get; set; }
        /// <summary>
        /// Governs whether Substitutions is written; that value is typed as object, so its runtime
        /// type decides what is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SubstitutionsSpecified { get; set; }
        public TimeZone TimeZone { get; set; }
        public DateType WrittenDate { get; set; }
    }
}
