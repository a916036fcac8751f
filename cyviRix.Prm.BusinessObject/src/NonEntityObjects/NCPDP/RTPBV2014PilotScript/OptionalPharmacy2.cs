/*
 * Pharmacy shape without Pharmacist or Specialty; Identification and PharmacyType are typed object
 * rather than PharmacyID or PharmacyType1, so neither is restricted.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class OptionalPharmacy2
    {
        public AddressType Address { get; set; }
        public string BusinessName { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public object Identification { get; set; }
        public object PharmacyType { get; set; }
    }
}
