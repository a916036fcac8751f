/*
 * Holds a refill count as a string Value plus its Qualifier, under the root Refills.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Refills")]
    public class DrugRefills
    {
        public string Qualifier { get; set; }

        public string Value { get; set; }
    }
}
