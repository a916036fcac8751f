/*
 * Medication shape in the SCRIPT XML namespace with typed QuantityType, RefillsType and
 * PriorAuthorizationType members, while Substitutions and PriorAuthorizationStatus are plain
 * strings. Every member is a reference type, so a null member is simply not written and no
 * ...Specified flags are needed.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class PrescribedMedicationType
    {
        public string DrugDescription { get; set; }
        public DrugCodedType DrugCoded { get; set; }
        public QuantityType Quantity { get; set; }
        public string DaysSupply { get; set; }
        public string Directions { get; set; }
        public string Note { get; set; }
        public RefillsType Refills { get; set; }
        public string Substitutions { get; set; }
        public DateType WrittenDate { get; set; }
        public DateType LastFillDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType PeriodEnd { get; set; }
        public DateType DeliveredOnDate { get; set; }
        public DateType DateValidated { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public PriorAuthorizationType PriorAuthorization { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluationType[] DrugUseEvaluation { get; set; }
    
        /// <summary>
        /// Each status code string becomes its own DrugCoverageStatusCode element, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DrugCoverageStatusCode")]
        public string[] DrugCoverageStatusCode { get; set; }
        public string PriorAuthorizationStatus { get; set; }
    
        /// <summary>
        /// Structured directions as repeated StructuredSIG elements, separate from the free-text
        /// Directions string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("StructuredSIG")]
        public SIGType[] StructuredSIG { get; set; }
    }
}
