/*
 * Abstract base that holds the members PA messages share: reference IDs, priority, benefits
 * coordination, and the parties and medication involved. The XmlInclude entries register the
 * request and response base types, so XmlSerializer can write them, marked with xsi:type, wherever
 * PACommon is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAResponseAbstract))]
    public abstract partial class PACommon
    {
        public string RequestReferenceNumber { get; set; }
        public string PAReferenceID { get; set; }
        public PAPriorityIndicator PAPriorityIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PAPriorityIndicatorSpecified { get; set; }
        /// <summary>
        /// Each coordination entry is written as its own BenefitsCoordination element, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordination[] BenefitsCoordination { get; set; }
        public Patient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public PAandREMsPrescribedMedication MedicationPrescribed { get; set; }
        public Facility Facility { get; set; }
        public Supervisor Supervisor { get; set; }
        public Provider Provider { get; set; }
    }
}
