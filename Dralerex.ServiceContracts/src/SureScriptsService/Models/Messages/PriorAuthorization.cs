/*
 * Holds a prior authorization as a qualifier and value pair under a PriorAuthorization root
 * element.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("PriorAuthorization")]
    public class PriorAuthorization
    {
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }
}
