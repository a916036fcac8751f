/*
 * Describes a pharmacy under the distinct XML type name Pharmacy_V2023011. It nests a Pharmacist,
 * and its identification and specialty use the VeterinarianID and VeterinarianSpecialtyCode types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacy_V2023011")]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Extension[] Extension { get; set; }
        public VeterinarianID Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
