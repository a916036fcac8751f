/*
 * Collects the identifiers a supervisor can carry, with one string property per kind of
 * identifier. Any mix may be set, and XmlSerializer does not write members left null. Nothing here
 * checks or formats the values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class SupervisorID
    {
        public string CertificateToPrescribe { get; set; }
        public string DEANumber { get; set; }
        public string Data2000WaiverID { get; set; }
        public string FacilityID { get; set; }
        public string HIN { get; set; }
        public string IINNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string MedicalRecordIdentificationNumberEHR { get; set; }
        public string MedicareNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NAICCode { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
        public string PatientAccountNumber { get; set; }
        public string PayerID { get; set; }
        public string PriorAuthorization { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        public string REMSHealthcareSettingEnrollmentID { get; set; }
        public string REMSPatientID { get; set; }
        /// <summary>
        /// Like every member here, this is plain text, so an empty string is still written as an
        /// empty element, while null is dropped.
        /// </summary>
        public string SocialSecurity { get; set; }
        public string StandardUniqueHealthPlanIdentifier { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
