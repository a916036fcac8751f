/*
 * Prescriber details for a SCRIPT message, shaped for XmlSerializer. The versioned XmlType name
 * separates it from same-named classes in other SCRIPT namespaces.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Prescriber_V2023011")]
    public partial class Prescriber
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        /// <summary>
        /// This array has no XmlElement attribute, so XmlSerializer writes it inside one wrapper
        /// Extension element rather than as repeated sibling elements.
        /// </summary>
        public Extension[] Extension { get; set; }
        public VeterinarianID Identification { get; set; }
        public NameComposite Names { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public NameType PrescriberAgent { get; set; }
        public string PrescriberPlaceOfService { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
