/*
 * Holds a specialty code and its qualifier under a Specialty root element.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Specialty")]
    public class Specialty
    {
        public string Qualifier { get; set; }
        public string SpecialtyCode { get; set; }
    }
}
