/*
 * Describes a pharmacy by address, business name, contact numbers, identification, specialty and
 * pharmacist name. BusinessName is typed object, so its runtime type decides how it serializes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class MandatoryPharmacy
    {
        public AddressType Address { get; set; }
        public object BusinessName { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
        public NameType Pharmacist { get; set; }
        public string Specialty { get; set; }
    }
}
