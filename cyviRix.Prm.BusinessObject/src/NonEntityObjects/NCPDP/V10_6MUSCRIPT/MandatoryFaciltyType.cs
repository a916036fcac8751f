/*
 * Facility record: name, address, communication numbers and a mandatory provider identification;
 * the array is written inside a CommunicationNumbers wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class MandatoryFaciltyType
    {
        public AddressType Address { get; set; }
        public CommunicationType[] CommunicationNumbers { get; set; }
        public string FacilityName { get; set; }
        public MandatoryProviderIDType Identification { get; set; }
    }
}
