/*
 * Veterinarian form of the optional supervisor, created for a Veterinarian element in
 * SupervisorOptionalType. It uses the same directory-style types as SupervisorOptional and adds a
 * place of service.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class VetSupervisorMirrorSupervisorOptional
    {
        public AddressType Address { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public NameType FormerName { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
        public NameType Name { get; set; }
        public DirectoryPracticeLocationType PracticeLocation { get; set; }
        public string PrescriberPlaceOfService { get; set; }
        /// <summary>
        /// Specialty is plain text here rather than a VeterinarianSpecialtyCode.
        /// </summary>
        public string Specialty { get; set; }
    }
}
