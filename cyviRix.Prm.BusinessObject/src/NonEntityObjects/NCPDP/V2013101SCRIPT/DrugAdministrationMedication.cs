/*
 * Describes the medication in a drug administration message, serialized under the XML type name
 * DrugAdministrationMedication_V2013101. Repeating parts are arrays written as sibling elements
 * with no wrapper: diagnoses, drug use evaluations, coverage codes, other dates and
 * hours-of-administration timings. Five optional value fields are guarded by Specified flags,
 * which XmlSerializer checks before writing them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DrugAdministrationMedication_V2013101")]
    public partial class DrugAdministrationMedication
    {
        public string DrugDescription { get; set; }
        public DrugCoded DrugCoded { get; set; }
        public Quantity Quantity { get; set; }
        /// <summary>
        /// Counts such as DaysSupply stay strings, so the XML text round-trips unchanged. For
        /// example, "030" stays "030", and no numeric check happens here.
        /// </summary>
        public string DaysSupply { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public SubstitutionCode Substitutions { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public DiagnosisRestricted[] Diagnosis { get; set; }
        public string PriorAuthorizationNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public DrugCoverageStatusCode[] DrugCoverageStatusCode { get; set; }
        public PriorAuthorizationStatus PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAuthorizationStatusSpecified { get; set; }
        public Sig Sig { get; set; }
        public ReasonForSubstitutionCodeUsed ReasonForSubstitutionCodeUsed { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReasonForSubstitutionCodeUsedSpecified { get; set; }
        public RxFillIndicator RxFillIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RxFillIndicatorSpecified { get; set; }
        /// <summary>
        /// Service and IVAdministration come from the V2018071SCRIPT namespace rather than this
        /// one.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.ServiceStructure Service { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.IVAdministrationType IVAdministration { get; set; }
        public TreatmentIndicator TreatmentIndicator { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TreatmentIndicatorSpecified { get; set; }
        public ProphylacticOrEpisodic ProphylacticOrEpisodic { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProphylacticOrEpisodicSpecified { get; set; }
        /// <summary>
        /// Cycle counts are kept as text like DaysSupply, so neither one is parsed or compared with
        /// the other here.
        /// </summary>
        public string CurrentTreatmentCycle { get; set; }
        public string NumberOfCyclesPlanned { get; set; }
        public CompoundLotNotUsed CompoundInformation { get; set; }
        public string NumberOfPackagesToBeDispensed { get; set; }
    
        /// <summary>
        /// Each entry is written as an OtherMedicationDate element. HistoryDispensedMedication
        /// writes the same type under the name OtherMedicationDates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherMedicationDate")]
        public OtherMedicationDate[] OtherMedicationDate { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("FacilitySpecificHoursOfAdministrationTiming")]
        public FacilitySpecificHoursOfAdministrationTiming[] FacilitySpecificHoursOfAdministrationTiming { get; set; }
    }
}
