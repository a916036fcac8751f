/*
 * Pharmacy record under XML type MandatoryPharmacy_V10_6; BusinessName is typed object, so
 * whatever is assigned is written with an xsi:type marker.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("MandatoryPharmacy_V10_6")]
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
