/*
 * Maps an indication: a precursor, the indication itself and a value measure, each as text,
 * qualifier and code, plus a variable modifier.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Indication")]
    public class Indication
    {
        [XmlElement("IndicationPrecursorText")]
        public string IndicationPrecursorText { get; set; }

        [XmlElement("IndicationPrecursorCodeQualifier")]
        public string IndicationPrecursorCodeQualifier { get; set; }

        [XmlElement("IndicationPrecursorCode")]
        public string IndicationPrecursorCode { get; set; }

        [XmlElement("IndicationText")]
        public string IndicationText { get; set; }

        [XmlElement("IndicationTextCodeQualifier")]
        public string IndicationTextCodeQualifier { get; set; }

        [XmlElement("IndicationTextCode")]
        public string IndicationTextCode { get; set; }

        /// <summary>
        /// A string, so any value text passes through unchanged, with no numeric check.
        /// </summary>
        [XmlElement("IndicationValueText")]
        public string IndicationValueText { get; set; }

        /// <summary>
        /// Unlike the string fields, this long is always written, as 0 when unset, and non-integer
        /// text such as 1.5 makes deserialization throw.
        /// </summary>
        [XmlElement("IndicationValueUnit")]
        public long IndicationValueUnit { get; set; }

        [XmlElement("IndicationValueUnitofMeasureText")]
        public string IndicationValueUnitofMeasureText { get; set; }

        [XmlElement("IndicationValueUnitofMeasureCodeQualifier")]
        public string IndicationValueUnitofMeasureCodeQualifier { get; set; }

        [XmlElement("IndicationValueUnitofMeasureCode")]
        public string IndicationValueUnitofMeasureCode { get; set; }

        [XmlElement("IndicationVariableModifier")]
        public string IndicationVariableModifier { get; set; }
    }
}
