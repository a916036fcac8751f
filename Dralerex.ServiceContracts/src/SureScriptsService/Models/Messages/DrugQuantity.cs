/*
 * Holds a quantity with its code list and unit codes; Value is a string, so the number is written
 * exactly as stored, with no numeric formatting.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Quantity")]
    public class DrugQuantity
    {
        [XmlElement("Value")]
        public string Value { get; set; }

        [XmlElement("CodeListQualifier")]
        public string CodeListQualifier { get; set; }

        [XmlElement("UnitSourceCode")]
        public string UnitSourceCode { get; set; }

        [XmlElement("PotencyUnitCode")]
        public string PotencyUnitCode { get; set; }
    }
}
