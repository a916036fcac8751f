/*
 * An address with street lines, city, state and ZIP parts; state and address type are code-map
 * enums, and Preferred marks the chosen address.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Address
    {
        public long ID { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public LKUPState State { get; set; }
        public AddressType AddressType { get; set; }
        public string ZipCode { get; set; }
        public string ZipPlusFourCode { get; set; }
        public bool Preferred { get; set; }
    }
}
