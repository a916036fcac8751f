/*
 * Holds the parts of a cardholder's name as elements named after the properties; XmlRoot applies
 * only when this is the document root.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("CardHolderName")]
    public class CardHolderName
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string Suffix { get; set; }

        public string Prefix { get; set; }
    }
}
