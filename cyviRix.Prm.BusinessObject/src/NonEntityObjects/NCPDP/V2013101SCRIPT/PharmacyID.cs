/*
 * Holds twenty optional identifier strings for a pharmacy, and each one is written as an element
 * named after its property when it is not null. ProviderID has the same property set. This type is
 * also used for identification in Prescriber and Provider. Nothing here checks formats or requires
 * any value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PharmacyID_V2013101")]
    public partial class PharmacyID
    {
        public string BINLocationNumber { get; set; }
        public string CertificateToPrescribe { get; set; }
        public string DEANumber { get; set; }
        public string Data2000WaiverID { get; set; }
        public string FacilityID { get; set; }
        public string HIN { get; set; }
        public string MedicaidNumber { get; set; }
        public string MedicalRecordIdentificationNumberEHR { get; set; }
        public string MedicareNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NAICCode { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
        public string PatientAccountNumber { get; set; }
        /// <summary>
        /// A plain string property; it does not refer to the PayerID class in this namespace.
        /// </summary>
        public string PayerID { get; set; }
        public string PriorAuthorization { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string SocialSecurity { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
