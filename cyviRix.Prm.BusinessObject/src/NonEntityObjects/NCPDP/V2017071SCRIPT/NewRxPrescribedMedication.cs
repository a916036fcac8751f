/*
 * Holds the prescribed medication block of a new prescription: description, product, quantity,
 * supply and refill counts, dates, substitution, diagnoses, sig, pharmacy and prescriber,
 * delivery, REMS, compound and timing details. XmlSerializer maps each public property to an
 * element and leaves out null references. Arrays marked XmlElement are written as repeated sibling
 * elements. Unmarked arrays get one wrapper element holding one child per entry. A member with a
 * Specified partner is written only while that flag is true, whatever its value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class NewRxPrescribedMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// Product comes from the V2023011SCRIPT namespace, not this one.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        public Quantity Quantity { get; set; }
        /// <summary>
        /// This is an unmarked string array, so the values 30 and 60 write one DaysSupply wrapper
        /// holding two string elements, not two DaysSupply elements.
        /// </summary>
        public string[] DaysSupply { get; set; }
        public DateType[] WrittenDate { get; set; }
        public DateType[] LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        /// <summary>
        /// Refill counts travel as strings inside a wrapper, so the serializer does no numeric
        /// checks on them.
        /// </summary>
        public string[] NumberOfRefills { get; set; }
    
        /// <summary>
        /// Diagnoses repeat as sibling Diagnosis elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string[] Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        /// <summary>
        /// The Specified partner applies to the whole array: while it is false, the array is not
        /// written even when it has entries.
        /// </summary>
        public PriorAuthorizationStatus[] PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        /// <summary>
        /// Unmarked, so two sigs are written as one Sig wrapper holding two Sig children named
        /// after their type.
        /// </summary>
        public Sig[] Sig { get; set; }
        public string[] PharmacyRequestedRefills { get; set; }
        /// <summary>
        /// Like PriorAuthorizationStatus, this whole array is gated by its Specified flag below.
        /// </summary>
        public DoNotFill[] DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string[] RefillsRemaining { get; set; }
        public string[] HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod[] OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        /// <summary>
        /// Unmarked, so several pharmacies go inside one Pharmacy wrapper as OptionalPharmacy
        /// children.
        /// </summary>
        public OptionalPharmacy[] Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySourceAbstract[] HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScript SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string[] ManufacturerName { get; set; }
        /// <summary>
        /// Unlike Ingredient.LotNumber, this array has no XmlElement attribute, so lots nest inside
        /// one LotNumber wrapper as LotNumber children.
        /// </summary>
        public LotNumber[] LotNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicator")]
        public RxFillIndicator[] RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OfficeOfPharmacyAffairsID")]
        public string[] OfficeOfPharmacyAffairsID { get; set; }
        public DeliveryRequest DeliveryRequest { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryRequestSpecified { get; set; }
        public DeliveryLocation DeliveryLocation { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryLocationSpecified { get; set; }
        public DiabeticSupplyType DiabeticSupply { get; set; }
        /// <summary>
        /// InjuryRelated is a struct and so never null; only InjuryRelatedSpecified keeps it out of
        /// the XML.
        /// </summary>
        public InjuryRelated InjuryRelated { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified { get; set; }
        public ServiceStructure Service { get; set; }
        public IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
    
        /// <summary>
        /// Wounds repeat as sibling Wound elements, each holding a WoundStructure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Wound")]
        public WoundStructure[] Wound { get; set; }
        public PrescriberCheckedREMS PrescriberCheckedREMS { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriberCheckedREMSSpecified { get; set; }
        public REMSReproductivePotentialType REMSReproductivePotential { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool REMSReproductivePotentialSpecified { get; set; }
        public string REMSAuthorizationNumber { get; set; }
        public TitrationType Titration { get; set; }
        public FlavoringRequested FlavoringRequested { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlavoringRequestedSpecified { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        /// <summary>
        /// Its inner DateTime is always written whenever NeedNoLaterThan itself is not null.
        /// </summary>
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
        public string PlaceOfServiceNonSelfAdministeredProduct { get; set; }
        /// <summary>
        /// A bool cannot be null, so the flag below must be true for either false or true to
        /// appear.
        /// </summary>
        public bool ProviderExplicitAuthorizationToAdminister { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified { get; set; }
    
        /// <summary>
        /// Procedure codes repeat as sibling ProcedureCodes elements, each holding a QualifiedCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
        public TypeOfDoseCode TypeOfDose { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDoseSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public Compound CompoundInformation { get; set; }
        public DateType DateRecertified { get; set; }
        /// <summary>
        /// Holds the same element type as OtherMedicationDates, but without XmlElement it is
        /// written as an OtherMedicationDate wrapper with OtherMedicationDate children.
        /// </summary>
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        /// <summary>
        /// Paired by name with DispensedPackageMethod below; while false, that member is not
        /// written.
        /// </summary>
        public bool DispensedPackageMethodSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DispensedPackageMethod DispensedPackageMethod { get; set; }
        public DrugCoded[] DrugCoded { get; set; }
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        public string NumberOfPackagesDispensed { get; set; }
        public PADaysSupplyDosePerDay[] PADaysSupplyDosePerDay { get; set; }
        /// <summary>
        /// A Patient nested here, separate from NewRx.Patient, which has the type
        /// PatientMandatoryAddressTypeForNewRx.
        /// </summary>
        public Patient Patient { get; set; }
        public string PriorAuthorization { get; set; }
        public string REMSPatientRiskCategory { get; set; }
        /// <summary>
        /// Paired by name with Substitutions, so Substitutions is written only while this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SubstitutionsSpecified { get; set; }
        public TimeZone[] TimeZone { get; set; }
        /// <summary>
        /// Unmarked, so warning labels sit inside one WarningLabel wrapper as
        /// CFWarningLabelForRxFill children.
        /// </summary>
        public CFWarningLabelForRxFill[] WarningLabel { get; set; }
    }
}
