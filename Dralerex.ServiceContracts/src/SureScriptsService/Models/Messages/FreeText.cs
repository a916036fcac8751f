/*
 * Holds free-text sig instructions plus their indicator, both as strings under the root FreeText.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("FreeText")]
    public class FreeText
    {
        [XmlElement("SigFreeTextStringIndicator")]
        public string SigFreeTextStringIndicator { get; set; }

        [XmlElement("SigFreeText")]
        public string SigFreeText { get; set; }
    }
}
