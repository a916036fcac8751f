/*
 * Gathers the identifiers a provider may carry, with one property per identifier kind. Every
 * property except PayerID is typed as object, so any value can be assigned and its runtime type
 * decides what is stored. The object-typed properties default to null, and nothing here requires
 * any identifier to be set or limits how many are set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class ProviderID
    {
        public object BINLocationNumber { get; set; }
        public object CertificateToPrescribe { get; set; }
        public object DEANumber { get; set; }
        public object Data2000WaiverID { get; set; }
        public object FacilityID { get; set; }
        public object HIN { get; set; }
        public object MedicaidNumber { get; set; }
        public object MedicalRecordIdentificationNumberEHR { get; set; }
        public object MedicareNumber { get; set; }
        public object MutuallyDefined { get; set; }
        public object NAICCode { get; set; }
        public object NCPDPID { get; set; }
        public object NPI { get; set; }
        public object PatientAccountNumber { get; set; }
        public PayerID PayerID { get; set; }
        public object PriorAuthorization { get; set; }
        public object ProcessorIdentificationNumber { get; set; }
        public object SocialSecurity { get; set; }
        public object StateLicenseNumber { get; set; }
        public object UPIN { get; set; }
    }
}
