/*
 * Groups the identifiers a non-veterinarian prescriber may carry, such as NPI, DEA, state license
 * and Medicaid numbers, each kept as a string with no format check that may be null; the XmlType
 * attribute gives it the serialized type name NonVeterinarianID_V2023011, and Extension here holds
 * a single object rather than an array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("NonVeterinarianID_V2023011")]
    public partial class NonVeterinarianID
    {
        public string CertificateToPrescribe { get; set; }
        public string DEANumber { get; set; }
        public string Data2000WaiverID { get; set; }
        public Extension Extension { get; set; }
        public string HIN { get; set; }
        public string MedicaidNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NPI { get; set; }
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        public string SocialSecurity { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
