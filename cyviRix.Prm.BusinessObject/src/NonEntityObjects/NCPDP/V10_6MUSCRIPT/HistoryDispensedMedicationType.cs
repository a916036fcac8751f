/*
 * A dispensed-medication history record in the SCRIPT namespace where most codes, such as
 * Substitutions and PriorAuthorizationStatus, are free strings rather than typed codes. Repeated
 * parts like Quantity, Refills, Diagnosis and StructuredSIG are written as sibling elements with
 * no wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class HistoryDispensedMedicationType
    {
        public string DrugDescription { get; set; }
        public DrugCodedType DrugCoded { get; set; }
    
        /// <summary>
        /// Each entry is a HistoryQuantityType written as a Quantity element, the same name that
        /// type's own XML root uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity")]
        public HistoryQuantityType[] Quantity { get; set; }
        public string DaysSupply { get; set; }
        public string Directions { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Refills")]
        public MedicationHistoryRefillsType[] Refills { get; set; }
        public string Substitutions { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType PeriodEnd { get; set; }
        public DateType DeliveredOnDate { get; set; }
        public DateType DateValidated { get; set; }
        public DateType SoldDate { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        /// <summary>
        /// PriorAuthorization is a PriorAuthorizationType here, while HistoryPrescribedMedication
        /// keeps it as plain text.
        /// </summary>
        public PriorAuthorizationType PriorAuthorization { get; set; }
        public OptionalPharmacyType Pharmacy { get; set; }
        /// <summary>
        /// Prescriber uses HistoryPrescriberType, whose Identification and Name are the mandatory
        /// variants.
        /// </summary>
        public HistoryPrescriberType Prescriber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public HistoryDrugUseEvaluationType[] DrugUseEvaluation { get; set; }
    
        /// <summary>
        /// Each string becomes its own DrugCoverageStatusCode element, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode { get; set; }
        public string PriorAuthorizationStatus { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG { get; set; }
        public HistorySourceType HistorySource { get; set; }
    }
}
