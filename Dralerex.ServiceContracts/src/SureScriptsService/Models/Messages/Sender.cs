/*
 * Holds the secondary identification string of a sender under the root Sender.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Sender")]
    public class Sender
    {
        [XmlElement("SecondaryIdentification")]
        public string SecondaryIdentification { get; set; }
    }
}
