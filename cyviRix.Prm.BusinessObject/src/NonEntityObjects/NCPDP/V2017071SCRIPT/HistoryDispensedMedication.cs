/*
 * Records one dispensed medication in a history: drug text and coded product, quantity, refills,
 * dates, diagnoses, sig, prescriber, pharmacy, source, and many optional clinical, REMS and
 * delivery details. It draws types from two SCRIPT namespaces: Product comes from V2023011SCRIPT,
 * and several members are qualified with global:: to this namespace. Arrays marked XmlElement
 * serialize as flat repeated elements. Every other array serializes inside a wrapper element named
 * after its property.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class HistoryDispensedMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// Typed from the V2023011SCRIPT namespace, not this one, so it follows that version's
        /// ProductMandatory shape.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        public Quantity Quantity { get; set; }
        /// <summary>
        /// Without XmlElement, DaysSupply is written as a DaysSupply wrapper holding one string
        /// child per entry; WrittenDate, LastFillDate and the other unattributed arrays follow the
        /// same rule.
        /// </summary>
        public string[] DaysSupply { get; set; }
        public DateType[] WrittenDate { get; set; }
        public DateType[] LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public string[] NumberOfRefills { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string[] Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus[] PriorAuthorizationStatus { get; set; }
    
        /// <summary>
        /// When false, this keeps the PriorAuthorizationStatus array out of the written XML even if
        /// it has entries; reading that element sets the flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig[] Sig { get; set; }
        public string[] PharmacyRequestedRefills { get; set; }
        public DoNotFill[] DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string[] RefillsRemaining { get; set; }
        public string[] HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod[] OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public OptionalPharmacy[] Pharmacy { get; set; }
        public HistoryPrescriberChoice[] Prescriber { get; set; }
        public HistorySourceAbstract[] HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScript SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string[] ManufacturerName { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
        public RxFillIndicator[] RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        public Patient Patient { get; set; }
        public string NumberOfPackagesDispensed { get; set; }
    
        /// <summary>
        /// OtherMedicationDates and OtherMedicationDate are separate members of the same element
        /// type. This one repeats as flat OtherMedicationDates elements, while the other is written
        /// inside an OtherMedicationDate wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Here CompoundInformation is a Compound, whereas DrugAdministrationMedication uses
        /// CompoundLotNotUsed for the same name.
        /// </summary>
        public Compound CompoundInformation { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public DateType DateRecertified { get; set; }
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        public bool DeliveryLocationSpecified { get; set; }
        /// <summary>
        /// DeliveryLocation is a struct, so it is never null; an unset one has a null Value string.
        /// DeliveryRequest and DispensedPackageMethod behave the same way.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DeliveryLocation DeliveryLocation { get; set; }
        public bool DeliveryRequestSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DeliveryRequest DeliveryRequest { get; set; }
        public DiabeticSupplyType DiabeticSupply { get; set; }
        public bool DispensedPackageMethodSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DispensedPackageMethod DispensedPackageMethod { get; set; }
        /// <summary>
        /// These coded-drug and coverage arrays sit beside Product, and nothing in this class
        /// checks them against it.
        /// </summary>
        public DrugCoded[] DrugCoded { get; set; }
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
        public bool FlavoringRequestedSpecified { get; set; }
        /// <summary>
        /// FlavoringRequested has only the member Y, so an unset value already equals Y.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.FlavoringRequested FlavoringRequested { get; set; }
        public bool InjuryRelatedSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.InjuryRelated InjuryRelated { get; set; }
        public IVAdministrationType IVAdministration { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
        public string[] OfficeOfPharmacyAffairsID { get; set; }
        public PADaysSupplyDosePerDay[] PADaysSupplyDosePerDay { get; set; }
        public PatientCodifiedNote[] PatientCodifiedNote { get; set; }
        public string PlaceOfServiceNonSelfAdministeredProduct { get; set; }
        public bool PrescriberCheckedREMSSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PrescriberCheckedREMS PrescriberCheckedREMS { get; set; }
        public string PriorAuthorization { get; set; }
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
        /// <summary>
        /// Because of XmlIgnore, this flag is never serialized itself; it only decides whether
        /// ProviderExplicitAuthorizationToAdminister is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ProviderExplicitAuthorizationToAdministerSpecified { get; set; }
        public BooleanCode ProviderExplicitAuthorizationToAdminister { get; set; }
        public string REMSAuthorizationNumber { get; set; }
        public string REMSPatientRiskCategory { get; set; }
        public ServiceStructure Service { get; set; }
        /// <summary>
        /// When false, Substitutions is left out on write even if it is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SubstitutionsSpecified { get; set; }
        public TimeZone[] TimeZone { get; set; }
        public TitrationType Titration { get; set; }
        public bool TreatmentIndicatorSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.TreatmentIndicator TreatmentIndicator { get; set; }
        public CFWarningLabelForRxFill[] WarningLabel { get; set; }
        public WoundStructure[] Wound { get; set; }
    }
}
