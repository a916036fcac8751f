// Stands in for the Surescripts Net2Net (Direct clinical messaging) library, which no registry serves: the
// message types as the callers use them, serialized with XmlSerializer.
using System.Xml.Serialization;

namespace Surescripts.Net2Net
{
    [XmlRoot("Message")]
    public class N2NMessageType
    {
        public N2NBodyType Body { get; set; }
        public N2NHeaderType Header { get; set; }
        [XmlAttribute]
        public string release { get; set; }
        [XmlAttribute]
        public string version { get; set; }
    }
}
