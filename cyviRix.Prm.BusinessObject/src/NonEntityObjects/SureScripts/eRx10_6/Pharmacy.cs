/*
 * Describes a pharmacy by address, business name, contact numbers, identification and specialty.
 * Its pharmacist is a full Pharmacist object, where MandatoryPharmacy uses a NameType.
 * BusinessName is typed object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class Pharmacy
    {
        public AddressType Address { get; set; }
        public object BusinessName { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
