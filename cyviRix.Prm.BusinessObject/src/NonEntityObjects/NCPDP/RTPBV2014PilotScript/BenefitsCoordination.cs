/*
 * Carries one benefits-coordination record of payer, cardholder, group and coverage data. Most
 * identifiers are typed object, so callers must cast them on read, while code-valued members use
 * named types. Each member that has a paired XmlIgnore'd ...Specified flag is written by
 * XmlSerializer only when that flag is true, and reading sets the flag when the element is
 * present.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class BenefitsCoordination
    {
        public object Address { get; set; }
        public DateType AvailabilityDate { get; set; }
        public object CardHolderName { get; set; }
        public object CardholderID { get; set; }
        public object CommunicationNumbers { get; set; }
        public Consent Consent { get; set; }
        /// <summary>
        /// An enum cannot be null, so this flag is what separates an absent Consent from its
        /// default value 0; set it to true whenever Consent is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ConsentSpecified { get; set; }
        public DrugCoverageStatusCode DrugCoverageStatusCode { get; set; }
        public Extension Extension { get; set; }
        public object GroupID { get; set; }
        public object GroupName { get; set; }
        public object InterchangeControlNumber { get; set; }
        public object PBMMemberID { get; set; }
        public object PatientRelationship { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PatientRelationshipSpecified { get; set; }
        public object PayerIdentification { get; set; }
        public object PayerName { get; set; }
        public PayerResponsibilityCode PayerResponsibilityCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PayerResponsibilityCodeSpecified { get; set; }
        public PayerType PayerType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool PayerTypeSpecified { get; set; }
        public object PersonCode { get; set; }
        public object PriorPeriodCorrection { get; set; }
        public DateType ResponsibilityDate { get; set; }
        public object ResponsibleParty { get; set; }
        public ServiceTypeCoded ServiceTypeCoded { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ServiceTypeCodedSpecified { get; set; }
    }
}
