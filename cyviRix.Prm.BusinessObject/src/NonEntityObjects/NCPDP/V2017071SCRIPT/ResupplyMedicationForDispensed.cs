/*
 * Holds one dispensed medication as a flat set of SCRIPT message fields for XmlSerializer. It has
 * no logic of its own, so every serialization rule comes from the attributes. Optional fields come
 * in pairs with an XmlIgnore bool XxxSpecified flag: the serializer writes the field only when the
 * flag is true, and it sets the flag when it reads the element. Repeating fields are arrays tagged
 * with XmlElement, so each entry becomes a sibling element of that name with no wrapper. Counts
 * such as DaysSupply and NumberOfRefills are held as strings, so no numeric check happens here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class ResupplyMedicationForDispensed
    {
        public string DrugDescription { get; set; }
        public DrugCoded DrugCoded { get; set; }
        public Quantity Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        /// <summary>
        /// SubstitutionCode is an enum with no Specified flag here, so this element is written on
        /// every serialization. Left unset, it holds Item0 and goes out as "0".
        /// </summary>
        public SubstitutionCode Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
    
        /// <summary>
        /// A null or empty array writes no Diagnosis element, and three entries write three
        /// Diagnosis siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
    
        /// <summary>
        /// Defaults to false, so a DrugCoverageStatusCode set without also setting this flag is
        /// dropped from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DrugCoverageStatusCodeSpecified { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool DoNotFillSpecified { get; set; }
        public string RefillsRemaining { get; set; }
        public string HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool OrderCaptureMethodSpecified { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
        public LotNumber LotNumber { get; set; }
        /// <summary>
        /// Left unset, this is AllFillStatuses, the enum's first member. It is written only when
        /// RxFillIndicatorSpecified is true.
        /// </summary>
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool RxFillIndicatorSpecified { get; set; }
        public ServiceStructure Service { get; set; }
        public IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [System.Xml.Serialization.XmlIgnore]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
        public CompoundLotNotUsed CompoundInformation { get; set; }
        /// <summary>
        /// Stays a string, so a value such as "2" is passed through as text without parsing.
        /// </summary>
        public string NumberOfPackagesDispensed { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
        public DateType DateRecertified { get; set; }
    }
}
