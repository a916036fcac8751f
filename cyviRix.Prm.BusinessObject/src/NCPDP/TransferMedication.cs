/*
 * Describes one medication carried in a transfer, for XmlSerializer. Enum members such as
 * Substitutions and SplitScript each pair with a XmlIgnore'd Specified flag: the value is written
 * only when the flag is true, and reading the element sets the flag. Class members are omitted
 * when null. The Diagnosis, PatientCodifiedNote, FacilitySpecificHoursOfAdministrationTiming and
 * OtherMedicationDate arrays are written as repeated elements without a wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class TransferMedication
    {
        public string DrugDescription { get; set; }
        public DrugCoded DrugCoded { get; set; }
        /// <summary>
        /// Quantity is typed as QuantityAbstract here, whereas RxFillDispensedMedication uses
        /// Quantity.
        /// </summary>
        public QuantityAbstract Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public DateType PeriodEnd { get; set; }
        /// <summary>
        /// Holds the bare SubstitutionCode. With SubstitutionsSpecified false, even a set code such
        /// as Item1 is left out of the XML.
        /// </summary>
        public SubstitutionCode Substitutions { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstitutionsSpecified { get; set; }
        /// <summary>
        /// Refill counts are strings, carried through as text without numeric checks.
        /// </summary>
        public string NumberOfRefills { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis { get; set; }
        public string PriorAuthorization { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Holds a single DrugUseEvaluation, unlike the repeated DrugUseEvaluation elements in
        /// RxFillDispensedMedication.
        /// </summary>
        public DrugUseEvaluation DrugUseEvaluation { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugCoverageStatusCodeSpecified { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        /// <summary>
        /// TimeZone is a class reference, so it is left out when null.
        /// </summary>
        public TimeZone TimeZone { get; set; }
        public string RefillsRemaining { get; set; }
        public string HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        /// <summary>
        /// SplitScript has no named members; it is written only when SplitScriptSpecified is true.
        /// </summary>
        public SplitScript SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Holds one LotNumber only, while RxFillDispensedMedication allows several.
        /// </summary>
        public LotNumber LotNumber { get; set; }
        public DateType DateOfPreviousRefill { get; set; }
        public DateType OriginalFillDate { get; set; }
        /// <summary>
        /// PrescriptionPreviouslyFilled and ProviderExplicitAuthorizationToAdminister use
        /// BooleanCode, each gated by its own Specified flag.
        /// </summary>
        public BooleanCode PrescriptionPreviouslyFilled { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionPreviouslyFilledSpecified { get; set; }
        public FlavoringRequested FlavoringRequested { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlavoringRequestedSpecified { get; set; }
        public CompoundLotNotUsed CompoundInformation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        /// <summary>
        /// The element name here is the singular OtherMedicationDate, while
        /// RxFillDispensedMedication writes OtherMedicationDates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
        public BooleanCode ProviderExplicitAuthorizationToAdminister { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified { get; set; }
    }
}
