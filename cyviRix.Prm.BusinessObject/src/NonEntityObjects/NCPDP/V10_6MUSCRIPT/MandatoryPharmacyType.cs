/*
 * Holds a pharmacy's details as plain data: address, contact numbers, identifiers, the
 * pharmacist's name, specialty and store name. It has no logic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class MandatoryPharmacyType
    {
        public AddressType Address { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public string Specialty { get; set; }
        public string StoreName { get; set; }
    }
}
