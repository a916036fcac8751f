/*
 * Abstract base for REMS requests and responses. It carries reference numbers, benefits
 * coordination, patient, pharmacy, prescriber, prescribed medication, facility, supervisor and
 * provider for the six included types to share.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <summary>
    /// REMSCommon is abstract, so XmlSerializer can only read it through these included types,
    /// which the XML selects by xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponseAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequestAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationRequest))]
    public abstract class REMSCommon
    {
        public string RequestReferenceNumber { get; set; }
        public string REMSReferenceID { get; set; }
        public BenefitsCoordinationRestricted BenefitsCoordination { get; set; }
        public PatientMandatoryAddressType Patient { get; set; }
        public MandatoryPharmacy Pharmacy { get; set; }
        public MandatoryPrescriberChoice Prescriber { get; set; }
        public PAandREMsPrescribedMedication MedicationPrescribed { get; set; }
        public Facility Facility { get; set; }
        public SupervisorOptionalType Supervisor { get; set; }
        /// <summary>
        /// This is the Provider class, which lacks Prescriber's agent and place-of-service members.
        /// Like the other reference properties here, it is omitted from output when null.
        /// </summary>
        public Provider Provider { get; set; }
    }
}
