/*
 * Carries a pharmacy's identifier strings under the XML type name PharmacyID_V2023011. It adds HIN
 * and NCPDPID to the fields PharmacistID holds; null values are omitted and none are validated.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PharmacyID_V2023011")]
    public partial class PharmacyID
    {
        public string DEANumber { get; set; }
        public Extension[] Extension { get; set; }
        public string HIN { get; set; }
        public string MedicaidNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
