/*
 * Prescriber block used by RefillResponse, with the same members as PrescriberTypeRefillRequest,
 * yet an instance of one cannot be assigned to the other's slot.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class PrescriberType
    {
        public AddressType Address { get; set; }
        public string ClinicName { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public MandatoryNameType Name { get; set; }
        public NameType PrescriberAgent { get; set; }
        public string Specialty { get; set; }
    }
}
