/*
 * Census message carrying reference data, coverage, diagnoses, facility, patient and care-team
 * parties, dates and consent. It mixes types from the 2017, 2018 and 2023 SCRIPT namespaces.
 * Optional value-type fields have XmlIgnore'd ...Specified flags. Each value is written only while
 * its flag is true, and a read sets the flag when the element is present.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Census
    {
        public MessageRequestCode1 MessageRequestCode { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string FollowUpRequest { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Attachment ClinicalInfoAttachment { get; set; }
        public AllergyChoice AllergyOrAdverseEvent { get; set; }
    
        /// <summary>
        /// Coverage entries use the BenefitsCoordinationForCensus subtype and appear as repeated
        /// BenefitsCoordination elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationForCensus[] BenefitsCoordination { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public Diagnosis[] Diagnosis { get; set; }
        public Facility Facility { get; set; }
        public PatientType Patient { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public PrescriberGeneralChoice Prescriber { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider Provider { get; set; }
    
        /// <summary>
        /// DataType date writes only the calendar date and drops the time part. When the element is
        /// absent, this keeps DateTime.MinValue and its flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AnticipatedReturnDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedReturnDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CensusEffectiveDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CensusEffectiveDateSpecified { get; set; }
        public DispensingRequestCode DispensingRequestCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensingRequestCodeSpecified { get; set; }
        public Consent Consent { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentSpecified { get; set; }
        public ClinicalInfoTypesRequested ClinicalInfoTypesRequested { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClinicalInfoTypesRequestedSpecified { get; set; }
        public ClinicalInformationFormatSupported ClinicalInfoFormatsSupported { get; set; }
        public string Note { get; set; }
        public PriorPeriodCorrectionType PriorPeriodCorrection { get; set; }
        /// <summary>
        /// Observation here is a single object, while CancelRxResponse holds an array of them.
        /// </summary>
        public Observation Observation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
