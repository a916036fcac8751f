/*
 * Holds the secondary and tertiary identification strings of a receiver, and each one is left out
 * of the XML when null.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Receiver")]
    public class Receiver
    {
        [XmlElement("SecondaryIdentification")]
        public string SecondaryIdentification { get; set; }

        [XmlElement("TertiaryIdentification")]
        public string TertiaryIdentification { get; set; }

    }
}
