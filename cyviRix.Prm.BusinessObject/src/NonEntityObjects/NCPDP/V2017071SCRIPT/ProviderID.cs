/*
 * Collects a provider's identifiers, with one member for each kind of ID, so one record can carry
 * several IDs at once, and each null member is simply absent from the XML. Most IDs are plain
 * strings, FacilityID and PayerID are structured types, and BINLocationNumber is typed as object,
 * so anything can be assigned to it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class ProviderID
    {
        public object BINLocationNumber { get; set; }
        public string CertificateToPrescribe { get; set; }
        public string DEANumber { get; set; }
        public string Data2000WaiverID { get; set; }
        public FacilityID FacilityID { get; set; }
        public string HIN { get; set; }
        public string MedicaidNumber { get; set; }
        public string MedicalRecordIdentificationNumberEHR { get; set; }
        public string MedicareNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NAICCode { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
        public string PatientAccountNumber { get; set; }
        public PayerID PayerID { get; set; }
        public string PriorAuthorization { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string SocialSecurity { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
