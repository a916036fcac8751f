/*
 * Uses the same member names as OptionalPharmacy, but Identification is typed object instead of
 * PharmacyID, so any value can be assigned to it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class OptionalPharmacy1
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public object Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
