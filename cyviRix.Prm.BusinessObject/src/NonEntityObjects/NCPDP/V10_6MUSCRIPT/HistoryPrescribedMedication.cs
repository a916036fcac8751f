/*
 * Models one prescribed-medication history entry for XML serialization, drawing drug-use, sig and
 * patient types from V2017071SCRIPT while the rest come from this namespace. The layout parallels
 * HistoryDispensedMedication but adds DrugCoded, DrugCoverageStatusCode, TimeZone, Wound,
 * CompoundInformation and the authorization-to-administer flag, and takes a single LotNumber. Each
 * member with a Specified partner is written only while that flag is true, and null reference
 * members are skipped.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class HistoryPrescribedMedication
    {
        public string DrugDescription { get; set; }
        public DrugCoded DrugCoded { get; set; }
        public Quantity Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionCode Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
    
        /// <summary>
        /// Diagnosis entries use the restricted form and appear as repeated Diagnosis elements with
        /// no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis { get; set; }
        public string PriorAuthorization { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DrugUseEvaluation[] DrugUseEvaluation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        /// <summary>
        /// With this false, PriorAuthorizationStatus is not written, whatever it holds; reading a
        /// message with the element sets it true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public TimeZone TimeZone { get; set; }
        public string RefillsRemaining { get; set; }
        public string HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public OptionalPharmacy Pharmacy { get; set; }
        public HistoryPrescriberChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScript SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Refers to the LotNumber class in this namespace, whose LotNumber1 property becomes the
        /// inner LotNumber element.
        /// </summary>
        public LotNumber LotNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Patient Patient { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Wound")]
        public WoundStructure[] Wound { get; set; }
        public CompoundLotNotUsed CompoundInformation { get; set; }
        /// <summary>
        /// Kept as text, so the serializer neither parses nor range-checks the package count.
        /// </summary>
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
        public BooleanCode ProviderExplicitAuthorizationToAdminister { get; set; }
    
        /// <summary>
        /// Controls whether ProviderExplicitAuthorizationToAdminister is written; leaving it false
        /// omits the element even when the code is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified { get; set; }
    }
}
