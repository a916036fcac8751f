/*
 * Holds the code, description code and description text of an error as string elements.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Error")]
    public class Error
    {
        public string Code { get; set; }

        public string DescriptionCode { get; set; }

        public string Description { get; set; }
    }
}
