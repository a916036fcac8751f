/*
 * Groups the alternative identifiers a patient can be known by, each an optional string that the
 * serializer writes only when non-null, plus universal IDs and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PatientID
    {
        /// <summary>
        /// Nothing here requires any identifier, or only one, to be filled; callers decide which to
        /// set.
        /// </summary>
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
        public string SSNBasedPatientIDAssignedByPlan { get; set; }
    
        /// <summary>
        /// UniversalPatientsIDs uses the V2023011SCRIPT type and, like Extension, repeats without a
        /// wrapper; a null array writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UniversalPatientsIDs")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UniversalPatientsIDsType[] UniversalPatientsIDs { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
