/*
 * Basic facility record made up of an identification block, a name, an address and communication
 * numbers, the last typed from the V2017071SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class Facility
    {
        public FacilityID Identification { get; set; }
        public string FacilityName { get; set; }
        public AddressType Address { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
