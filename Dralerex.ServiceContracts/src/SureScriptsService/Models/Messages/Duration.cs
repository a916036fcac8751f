/*
 * Gives a duration as a numeric value plus text, qualifier and code; the number is a string, so no
 * parsing or format check happens here.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Duration")]
    public class Duration
    {
        [XmlElement("DurationNumericValue")]
        public string DurationNumericValue { get; set; }

        [XmlElement("DurationText")]
        public string DurationText { get; set; }

        [XmlElement("DurationTextCodeQualifier")]
        public string DurationTextCodeQualifier { get; set; }

        [XmlElement("DurationTextCode")]
        public string DurationTextCode { get; set; }
    }
}
