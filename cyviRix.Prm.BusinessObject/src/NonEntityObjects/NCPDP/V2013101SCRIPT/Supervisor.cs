/*
 * Holds a supervisor's address, communication numbers, name and specialty; Identification is typed
 * PharmacyID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Supervisor
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public PharmacyID Identification { get; set; }
        public NameType Name { get; set; }
        public string Specialty { get; set; }
    }
}
