/*
 * Lists a pharmacist's optional identifiers as strings plus a single Extension; null values are
 * left out of the XML.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PharmacistID_V2018071")]
    public partial class PharmacistID
    {
        public string DEANumber { get; set; }
        public Extension Extension { get; set; }
        public string MedicaidNumber { get; set; }
        public string MutuallyDefined { get; set; }
        public string NPI { get; set; }
        public string StateLicenseNumber { get; set; }
        public string UPIN { get; set; }
    }
}
