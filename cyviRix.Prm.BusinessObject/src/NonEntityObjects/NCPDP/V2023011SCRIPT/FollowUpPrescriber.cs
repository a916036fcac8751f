/*
 * Describes a follow-up prescriber by names, identification, specialty, practice location,
 * address, phone numbers and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class FollowUpPrescriber
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Identification and Specialty use the VeterinarianID and VeterinarianSpecialtyCode types.
        /// </summary>
        public VeterinarianID Identification { get; set; }
        public NameComposite Names { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
