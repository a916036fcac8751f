/*
 * Holds facility identifiers side by side as optional strings; any subset may be set, and null
 * ones are omitted from output.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class FacilityID
    {
        public string NCPDPID { get; set; }
        public string StateLicenseNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string UPIN { get; set; }
        public string DEANumber { get; set; }
        public string HIN { get; set; }
        public string NPI { get; set; }
        public string MutuallyDefined { get; set; }
        public string REMSHealthcareSettingEnrollmentID { get; set; }
    
        /// <summary>
        /// Extensions repeat as flat Extension elements, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
