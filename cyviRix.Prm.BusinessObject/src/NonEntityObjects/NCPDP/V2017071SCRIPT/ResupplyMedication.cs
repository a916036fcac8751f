/*
 * Maps a resupply medication entry to XML through XmlSerializer and has no logic of its own.
 * Unlike the refill classes, it names the drug through a single DrugCoded member rather than a
 * Product. It gates more members with ...Specified flags, including DrugCoverageStatusCode and
 * InjuryRelated. Attributed arrays repeat as sibling elements, and text fields are carried without
 * parsing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <summary>
    /// [Serializable] covers runtime serialization; XmlSerializer relies on the public properties
    /// and default constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public class ResupplyMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// DrugCoded is a single element here, where RefillResponseReplacedMedication and
        /// RequestedMedication hold arrays of it.
        /// </summary>
        public DrugCoded DrugCoded { get; set; }
        public Quantity Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        /// <summary>
        /// Substitutions is a SubstitutionCode, not the SubstitutionType of the other medication
        /// classes, and has no Specified flag here.
        /// </summary>
        public SubstitutionCode Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
    
        [System.Xml.Serialization.XmlElement("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElement("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
    
        /// <summary>
        /// With this flag false, the DrugCoverageStatusCode element is left out even if a value was
        /// assigned; on read it is set true when the element exists.
        /// </summary>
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
        public SplitScriptIndicator SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
        public LotNumber LotNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
    
        /// <summary>
        /// Each ID string becomes its own OfficeOfPharmacyAffairsID element: three IDs give three
        /// adjacent elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OfficeOfPharmacyAffairsID")]
        public string[] OfficeOfPharmacyAffairsID { get; set; }
        public DiabeticSupplyType DiabeticSupply { get; set; }
        public InjuryRelated InjuryRelated { get; set; }
    
        /// <summary>
        /// InjuryRelated is written only while this flag is true.
        /// </summary>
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
    
        [System.Xml.Serialization.XmlElement("Wound")]
        public WoundStructure[] Wound { get; set; }
        /// <summary>
        /// CompoundInformation uses CompoundLotNotUsed, while the Replaced and Requested classes
        /// use Compound.
        /// </summary>
        public CompoundLotNotUsed CompoundInformation { get; set; }
        /// <summary>
        /// NumberOfPackagesToBeDispensed is text, written when non-null.
        /// </summary>
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElement("PatientCodifiedNote")]
        public PatientCodifiedNote[] PatientCodifiedNote { get; set; }
    
        [System.Xml.Serialization.XmlElement("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        /// <summary>
        /// The element name is the singular OtherMedicationDate, matching the property, whereas the
        /// refill classes use OtherMedicationDates; XML using the plural name would not bind here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
        public DateType DateRecertified { get; set; }
        public DeliveryRequest DeliveryRequest { get; set; }
    
        /// <summary>
        /// DeliveryRequest and DeliveryLocation each appear only while their Specified flag is
        /// true; both flags are set on read when the elements are present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryRequestSpecified { get; set; }
        public DeliveryLocation DeliveryLocation { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryLocationSpecified { get; set; }
    }
}
