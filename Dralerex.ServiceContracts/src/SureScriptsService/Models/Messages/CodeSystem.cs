/*
 * Carries two code-system version strings, SNOMEDVersion and FMTVersion, as plain elements; a null
 * value is left out of the XML.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("CodeSystem")]
    public class CodeSystem
    {
        [XmlElement("SNOMEDVersion")]
        public string SNOMEDVersion { get; set; }

        [XmlElement("FMTVersion")]
        public string FMTVersion { get; set; }
    }
}
