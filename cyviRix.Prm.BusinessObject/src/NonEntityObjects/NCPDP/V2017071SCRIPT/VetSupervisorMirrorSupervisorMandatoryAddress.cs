/*
 * Veterinarian supervisor used under the Veterinarian element of SupervisorMandatoryAddressType.
 * It lacks the place-of-service field that VetSupervisorMirrorSupervisor has.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class VetSupervisorMirrorSupervisorMandatoryAddress
    {
        public VeterinarianID Identification { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public NameType Name { get; set; }
        public NameType FormerName { get; set; }
        /// <summary>
        /// A null Address is simply left out when serialized.
        /// </summary>
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
