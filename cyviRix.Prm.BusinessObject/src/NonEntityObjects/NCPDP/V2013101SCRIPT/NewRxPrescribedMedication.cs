/*
 * Models the prescribed medication inside a new prescription: drug, quantities, dates, refills,
 * diagnoses, prescriber and pharmacy, plus many optional clinical and delivery details. Members
 * mix types from this namespace and from V2023011SCRIPT. Arrays take three shapes: XmlElement
 * arrays repeat as siblings, XmlArrayItem arrays get a wrapper named after the property with
 * renamed items, and plain arrays get a wrapper whose items are named after their type. Optional
 * value-type members are written only while their Specified flag is true.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NewRxPrescribedMedication_V2013101")]
    public partial class NewRxPrescribedMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// Product comes from the V2023011SCRIPT namespace, so its XML shape follows that type.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        /// <summary>
        /// With no array attributes, Quantity is wrapped in one Quantity element, and each item is
        /// named after its type's XML name; a null array is left out.
        /// </summary>
        public Quantity[] Quantity { get; set; }
        /// <summary>
        /// The count fields here are string arrays. For example, DaysSupply holding the single
        /// value 30 is written as a DaysSupply wrapper around a string element containing 30.
        /// </summary>
        public string[] DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        public string[] NumberOfRefills { get; set; }
    
        /// <summary>
        /// Diagnoses repeat as sibling Diagnosis elements with no wrapper, so an empty array writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string[] Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        /// <summary>
        /// Sig is a plain array, so it gets a Sig wrapper around items named after their type.
        /// </summary>
        public Sig[] Sig { get; set; }
        public string[] PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string[] RefillsRemaining { get; set; }
        public string[] HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public OptionalPharmacy[] Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySource[] HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string[] ManufacturerName { get; set; }
        /// <summary>
        /// Items are named LotNumber inside a LotNumber wrapper, and each item's own number is
        /// again a LotNumber element, giving three nested LotNumber levels.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
    
        /// <summary>
        /// RxFillIndicator is an array here, repeated as siblings, with no presence flag.
        /// </summary>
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
        /// InjuryRelated is a struct that holds its code as element text; it is written only while
        /// InjuryRelatedSpecified is true.
        /// </summary>
        public InjuryRelated InjuryRelated { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InjuryRelatedSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ServiceStructure Service { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
    
        /// <summary>
        /// Wound structures repeat as siblings with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Wound")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.WoundStructure[] Wound { get; set; }
        public PrescriberCheckedREMS PrescriberCheckedREMS { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriberCheckedREMSSpecified { get; set; }
        public REMSReproductivePotentialType REMSReproductivePotential { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool REMSReproductivePotentialSpecified { get; set; }
        public string REMSAuthorizationNumber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TitrationType Titration { get; set; }
        public FlavoringRequested FlavoringRequested { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlavoringRequestedSpecified { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("PatientCodifiedNote")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientCodifiedNote[] PatientCodifiedNote { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        /// <summary>
        /// The element name is the plural OtherMedicationDates, repeated once per item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        /// <summary>
        /// NeedNoLaterThan here is the V2023011SCRIPT type, not the one in this namespace.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NeedNoLaterThan NeedNoLaterThan { get; set; }
        public string PlaceOfServiceNonSelfAdministeredProduct { get; set; }
        /// <summary>
        /// False is a real value for this bool, so only
        /// ProviderExplicitAuthorizationToAdministerSpecified marks it as sent.
        /// </summary>
        public bool ProviderExplicitAuthorizationToAdminister { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderExplicitAuthorizationToAdministerSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
        public TypeOfDoseCode TypeOfDose { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDoseSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public DateType DateValidated { get; set; }
        public DateType DeliveredOnDate { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType SoldDate { get; set; }
        /// <summary>
        /// DrugCoded and DrugCoverageStatusCode each use a wrapper named after the property,
        /// holding items of the same name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoded")]
        public DrugCoded[] DrugCoded { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        /// <summary>
        /// This is a separate element from PriorAuthorizationNumber above, and both may be written.
        /// </summary>
        public string PriorAuthorization { get; set; }
        /// <summary>
        /// Pairs with Substitutions by name, not by position, so Substitutions is written only
        /// while this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SubstitutionsSpecified { get; set; }
        /// <summary>
        /// Time zones sit inside a TimeZone wrapper, with one TimeZone element per item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeZone")]
        public TimeZone[] TimeZone { get; set; }
    }
}
