/*
 * Patient identifiers, one optional string per kind of ID, from Social Security and Medicare
 * numbers to passport and plan-assigned IDs; any of them may be null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPatientID
    {
        public string AlienNumber { get; set; }
        public string DriversLicenseNumber { get; set; }
        public string EmployerAssignedID { get; set; }
        /// <summary>
        /// XmlSerializer leaves out null string properties, so only the populated IDs appear in the
        /// XML.
        /// </summary>
        public Extension[] Extension { get; set; }
        public string GovernmentStudentVisaNumber { get; set; }
        public string IndianTribalID { get; set; }
        public string LTCFacilityID { get; set; }
        public string MedicaidNumber { get; set; }
        public string MedicalRecordIdentificationNumberEHR { get; set; }
        public string MedicareBeneficiaryID { get; set; }
        public string MutuallyDefined { get; set; }
        public string NonSSNBasedPatientIDAssignedByPlan { get; set; }
        public string PassportID { get; set; }
        public string SSNBasedPatientIDAssignedByPlan { get; set; }
        public string SocialSecurity { get; set; }
        public string StateIssuedID { get; set; }
        public string USMilitaryID { get; set; }
        /// <summary>
        /// UniversalPatientsIDs is the only structured identifier here; the rest are plain strings.
        /// </summary>
        public UniversalPatientsIDsType UniversalPatientsIDs { get; set; }
    }
}
