/*
 * Maps the root Message element of the exchanged XML, with version, release and standard
 * attributes on the root and a Header and a Body element inside.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Message")]
    public class BaseMessage
    {
        [XmlAttribute("xmlns")]
        public string xmlns { get; set; }

        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlAttribute("release")]
        public string Release { get; set; }

        [XmlAttribute("highestVersionSupported")]
        public string HighestVersionSupported { get; set; }

        [XmlAttribute("standard")]
        public string Standard { get; set; }

        /// <summary>
        /// Both parts are created here, so a deserialized message that lacks Header or Body keeps
        /// an empty object instead of null, and a new message writes both elements.
        /// </summary>
        public BaseMessage()
        {
            Header = new MessageHeader();
            Body = new MessageBody();
        }

        [XmlElement("Header")]
        public MessageHeader Header { get; set; }

        [XmlElement("Body")]
        public MessageBody Body { get; set; }
    }
}
