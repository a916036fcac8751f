/*
 * Describes a coded drug product: a product code and a drug database code, each with a qualifier,
 * plus form, strength and DEA schedule values as strings.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("DrugCoded")]
    public class DrugCoded
    {
        public string ProductCode { get; set; }

        public string ProductCodeQualifier { get; set; }

        public string Strength { get; set; }

        public string DrugDBCode { get; set; }

        public string DrugDBCodeQualifier { get; set; }

        public string FormSourceCode { get; set; }

        public string FormCode { get; set; }

        public string StrengthSourceCode { get; set; }

        public string StrengthCode { get; set; }

        /// <summary>
        /// The explicit element name equals the property name, so this writes the same way as the
        /// undecorated properties next to it.
        /// </summary>
        [XmlElement("DEASchedule")]
        public string DEASchedule { get; set; }
    }
}
