/*
 * Stores a requested medication as a serializable property bag for XmlSerializer, and no member
 * computes or checks anything. Arrays use XmlElement, so their items are written as repeated
 * siblings. Optional value members are paired with Specified flags that the serializer reads
 * before writing and sets after reading. Its members match RefillRequestDispensedMedication,
 * except that it uses NumberOfPackagesToBeDispensed and lacks
 * FacilitySpecificHoursOfAdministrationTiming.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class RequestedMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// Product is ProductMandatory, the same type the refill and change classes use, and a null
        /// Product is not rejected here.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductMandatory Product { get; set; }
        public Quantity Quantity { get; set; }
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionType Substitutions { get; set; }
        /// <summary>
        /// NumberOfRefills, RefillsRemaining and PharmacyRequestedRefills are separate strings, and
        /// nothing keeps them consistent, so RefillsRemaining can exceed NumberOfRefills if callers
        /// allow it.
        /// </summary>
        public string NumberOfRefills { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public string PharmacyRequestedRefills { get; set; }
        public DoNotFill DoNotFill { get; set; }
    
        /// <summary>
        /// If DoNotFill is assigned but this flag stays false, the value is silently dropped on
        /// write.
        /// </summary>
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
        /// <summary>
        /// RxFillIndicator is single-valued here and is written only when RxFillIndicatorSpecified
        /// is true.
        /// </summary>
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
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
        public TitrationType Titration { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        /// <summary>
        /// Each OtherMedicationDate item becomes one element named OtherMedicationDates, the plural
        /// name set by the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDates")]
        public OtherMedicationDate[] OtherMedicationDates { get; set; }
        public NeedNoLaterThan NeedNoLaterThan { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProcedureCodes")]
        public QualifiedCode[] ProcedureCodes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
