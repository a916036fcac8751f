/*
 * Lists optional string identifiers for a provider at a location, among them licence, Medicare,
 * Medicaid, UPIN, DEA, HIN, social security, NPI, SPI, controlled-substance, REMS enrollment,
 * waiver, veterinarian and mutually defined IDs. Null entries are left out of the XML, so callers
 * set only the identifiers they have.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryProviderLocationIDType
    {
        public string StateLicenseNumber { get; set; }
        public string MedicareNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string UPIN { get; set; }
        public string DEANumber { get; set; }
        public string HIN { get; set; }
        public string SocialSecurity { get; set; }
        public string NPI { get; set; }
        public string CertificateToPrescribe { get; set; }
        public string Data2000WaiverID { get; set; }
        public string MutuallyDefined { get; set; }
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string SPI { get; set; }
        public string Veterinarian { get; set; }
    }
}
