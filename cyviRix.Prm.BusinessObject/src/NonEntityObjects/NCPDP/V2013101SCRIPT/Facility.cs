/*
 * Groups a facility's identifiers, name, address and communication numbers. FacilityID supplies
 * the set of identifiers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class Facility
    {
        public FacilityID Identification { get; set; }
        public string FacilityName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
