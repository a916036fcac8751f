/*
 * Describes a pharmacy by name, address, contact numbers, identification, specialty and an
 * embedded Pharmacist, whose own fields serialize nested under a Pharmacist element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Pharmacy_V2018071")]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public VeterinarianID Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
