/*
 * Phone number with its type, an extension kept apart from the number, and a flag for the
 * preferred entry.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.PublicAPI.Administrative
{
    public class Phone
    {
        public long ID { get; set; }
        public PhoneType Type { get; set; }
        public string Number { get; set; }
        public string Extension { get; set; }
        public bool Preferred { get; set; }
    }
}
