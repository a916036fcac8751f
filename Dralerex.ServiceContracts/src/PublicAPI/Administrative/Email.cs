/*
 * An email address with its code-map type and a flag marking the preferred one.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Email
    {
        public long ID { get; set; }
        public EmailAddressType Type { get; set; }
        public string Address { get; set; }
        public bool Preferred { get; set; }
    }
}
