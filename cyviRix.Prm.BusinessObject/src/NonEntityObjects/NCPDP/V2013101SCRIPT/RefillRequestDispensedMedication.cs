/*
 * Holds dispensed medication details for a refill request. It follows the single-valued shape of
 * PrescribedMedicationForCancelRx but lacks some of its members, among them Wound, InjuryRelated
 * and TypeOfDose. Reference members are written when they are not null. Enum, struct and bool
 * members are written only when their XmlIgnore'd Specified flag is set, and deserialization also
 * sets that flag when the element appears. The XML type name carries the V2013101 suffix.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The short attribute names used in this class rely on the using directives above.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RefillRequestDispensedMedication_V2013101")]
    public class RefillRequestDispensedMedication
    {
        public string DrugDescription { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        /// <summary>
        /// One Quantity element, not an array of entries.
        /// </summary>
        public Quantity Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        /// <summary>
        /// There is no SubstitutionsSpecified here, so a non-null Substitutions is always written.
        /// </summary>
        public SubstitutionType Substitutions { get; set; }
        public string NumberOfRefills { get; set; }
    
        /// <summary>
        /// Each Diagnosis is written as a sibling element; a null or empty array writes none.
        /// </summary>
        [XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        /// <summary>
        /// Being a struct, this cannot be null. Unless PriorAuthorizationStatusSpecified is set, it
        /// is never written, even when Value holds text.
        /// </summary>
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool DoNotFillSpecified { get; set; }
        public string RefillsRemaining { get; set; }
        public string HistoryPrescriberOrderNumber { get; set; }
        public OrderCaptureMethod OrderCaptureMethod { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool OrderCaptureMethodSpecified { get; set; }
        public Pharmacy Pharmacy { get; set; }
        /// <summary>
        /// A single DateTime Item inside PrescriberGeneralChoice, written whenever Prescriber is
        /// not null.
        /// </summary>
        public PrescriberGeneralChoice Prescriber { get; set; }
        public HistorySourceWithoutPayment HistorySource { get; set; }
        /// <summary>
        /// Setting the Specified flag alone writes 0, because Item0 is the enum's only member and
        /// its default.
        /// </summary>
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public SplitScriptIndicator SplitScript { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool SplitScriptSpecified { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// A single LotNumber element rather than a wrapped list.
        /// </summary>
        public LotNumber LotNumber { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ServiceStructure Service { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TitrationType Titration { get; set; }
        /// <summary>
        /// Named NumberOfPackagesDispensed, not NumberOfPackagesToBeDispensed as in the other
        /// medication classes, so the element name differs as well.
        /// </summary>
        public string NumberOfPackagesDispensed { get; set; }
    
        [XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    
        [XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        /// <summary>
        /// Written as repeated ProcedureCodes elements, each holding a QualifiedCode's Code,
        /// Extension and Qualifier.
        /// </summary>
        [XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        [XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
