/*
 * Serializable data holder for a veterinary prescriber's general details: identification,
 * specialty, practice location, current and former names, address, contact numbers, place of
 * service and extensions. It has no logic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public partial class VetPrescriberMirrorPrescriberGeneral
    {
        public VeterinarianID Identification { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        public AddressType Address { get; set; }
        /// <summary>
        /// The agent's name is a NameComposite, while Name and FormerName use NameType.
        /// </summary>
        public NameComposite PrescriberAgent { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public string PrescriberPlaceOfService { get; set; }
        public Extension[] Extension { get; set; }
        public object Names { get; set; }
    }
}
