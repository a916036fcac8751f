/*
 * Pharmacy party using the directory versions of communication numbers and location IDs, with an
 * optional nested Pharmacist carrying its own identification.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
