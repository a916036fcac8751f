/*
 * Plain serializable holder for a prescriber's address, contact numbers, names, identification,
 * practice location, agent, place of service and specialty. Null members are left out of the XML,
 * and the serializer uses the XmlType name Prescriber_V2018071 for this type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Prescriber_V2018071")]
    public partial class Prescriber
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public NameType FormerName { get; set; }
        public VeterinarianID Identification { get; set; }
        public NameType Name { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public NameType PrescriberAgent { get; set; }
        public string PrescriberPlaceOfService { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
