/*
 * Pairs a co-agent identifier with its qualifier, each written as an element of the same name.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("CoAgent")]
    public class CoAgent
    {
        public string CoAgentID { get; set; }

        public string CoAgentQualifier { get; set; }
    }
}
