/*
 * Has the same members as `Supervisor`. `SupervisorOptionalType` writes it under the
 * `NonVeterinarian` element name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class SupervisorOptional
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public NameType FormerName { get; set; }
        public VeterinarianID Identification { get; set; }
        public NameType Name { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public VeterinarianSpecialtyCode Specialty { get; set; }
    }
}
