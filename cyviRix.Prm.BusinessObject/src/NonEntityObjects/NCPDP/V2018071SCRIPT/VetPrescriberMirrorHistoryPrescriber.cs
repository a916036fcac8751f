/*
 * Gathers a veterinary prescriber's identifiers, specialty, practice location, names, address,
 * contact numbers and extensions into one serializable record.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable()]
    public partial class VetPrescriberMirrorHistoryPrescriber
    {
        public VeterinarianID Identification { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public NameComposite Names { get; set; }
        public AddressType Address { get; set; }
        public NameComposite PrescriberAgent { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public string PrescriberPlaceOfService { get; set; }
    
        /// <summary>
        /// Naming the element on the array makes each item a repeated Extension element with no
        /// wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public NameType FormerName { get; set; }
        public NameType Name { get; set; }
    }
}
