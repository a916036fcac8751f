/*
 * Patient identifier set in which every member is optional. A null string is left out of the XML,
 * while an empty string is written as an empty element, so any mix of IDs can be sent. No member
 * is checked or formatted here, and each string goes out exactly as set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PatientID
    {
        public string MedicareBeneficiaryID { get; set; }
        public string MedicaidNumber { get; set; }
        public string LTCFacilityID { get; set; }
        public string MedicalRecordIdentificationNumberEHR { get; set; }
        public string PatientAccountNumber { get; set; }
        public string SocialSecurity { get; set; }
        public string MutuallyDefined { get; set; }
        public string REMSPatientID { get; set; }
        public string USMilitaryID { get; set; }
        public string StateIssuedID { get; set; }
        public string PassportID { get; set; }
        public string IndianTribalID { get; set; }
        public string AlienNumber { get; set; }
        public string DriversLicenseNumber { get; set; }
        public string EmployerAssignedID { get; set; }
        public string GovernmentStudentVisaNumber { get; set; }
        public string NonSSNBasedPatientIDAssignedByPlan { get; set; }
        /// <summary>
        /// SSNBasedPatientIDAssignedByPlan and NonSSNBasedPatientIDAssignedByPlan are separate
        /// elements, so setting both writes both.
        /// </summary>
        public string SSNBasedPatientIDAssignedByPlan { get; set; }
    
        /// <summary>
        /// UniversalPatientsIDs uses the V2023011SCRIPT type and repeats as flat
        /// UniversalPatientsIDs elements; Extension repeats the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UniversalPatientsIDs")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UniversalPatientsIDsType[] UniversalPatientsIDs { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        /// <summary>
        /// The remaining members mirror the identifier list of PayerID and PharmacyID, including
        /// DEANumber, NPI and NCPDPID. Like those, each is written as a separate element when
        /// non-null.
        /// </summary>
        public string CertificateToPrescribe { get; set; }
        public string Data2000WaiverID { get; set; }
        public string DEANumber { get; set; }
        public string FacilityID { get; set; }
        public string HIN { get; set; }
        public string IINNumber { get; set; }
        public string MedicareNumber { get; set; }
        public string NAICCode { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
        public string PayerID { get; set; }
        public string PriorAuthorization { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        public string REMSHealthcareSettingEnrollmentID { get; set; }
        public string StandardUniqueHealthPlanIdentifier { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
