/*
 * Holds a PA processor's identification, business name, address and contact numbers. Null members
 * are omitted from the XML.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAProcessor
    {
        public PAProcessorID Identification { get; set; }
        public string BusinessName { get; set; }
        public AddressType Address { get; set; }
        public CommunicationNumbersTypeRestricted CommunicationNumbers { get; set; }
    }
}
