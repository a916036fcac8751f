/*
 * Maps two sig blocks: Dose, an amount and how it is given as text, code qualifier and code
 * triples, and DoseCalculation, a dosing basis, a body metric and a calculated dose, each with its
 * units.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Dose")]
    public class Dose
    {
        [XmlElement("DoseCompositeIndicator")]
        public string DoseCompositeIndicator { get; set; }

        [XmlElement("DoseDeliveryMethodText")]
        public string DoseDeliveryMethodText { get; set; }

        /// <summary>
        /// A null string is omitted from the XML, so any part of a text, qualifier and code trio
        /// can appear without the others.
        /// </summary>
        [XmlElement("DoseDeliveryMethodCodeQualifier")]
        public string DoseDeliveryMethodCodeQualifier { get; set; }

        [XmlElement("DoseDeliveryMethodCode")]
        public string DoseDeliveryMethodCode { get; set; }

        [XmlElement("DoseDeliveryMethodModifierText")]
        public string DoseDeliveryMethodModifierText { get; set; }

        [XmlElement("DoseDeliveryMethodModifierCodeQualifier")]
        public string DoseDeliveryMethodModifierCodeQualifier { get; set; }

        [XmlElement("DoseDeliveryMethodModifierCode")]
        public string DoseDeliveryMethodModifierCode { get; set; }

        /// <summary>
        /// A non-nullable decimal is written on every serialization, as 0 when never set; a value
        /// of 2.5 appears as 2.5 because XmlSerializer formats decimals without culture settings.
        /// </summary>
        [XmlElement("DoseQuantity")]
        public decimal DoseQuantity { get; set; }

        [XmlElement("DoseFormText")]
        public string DoseFormText { get; set; }

        [XmlElement("DoseFormCodeQualifier")]
        public string DoseFormCodeQualifier { get; set; }

        [XmlElement("DoseFormCode")]
        public string DoseFormCode { get; set; }

        [XmlElement("DoseRangeModifier")]
        public string DoseRangeModifier { get; set; }
    }

    /// <summary>
    /// Only stores the basis, the metric and the result; nothing here computes
    /// CalculatedDoseNumeric from the other values, so the caller must fill it.
    /// </summary>
    [XmlRoot("DoseCalculation")]
    public class DoseCalculation
    {
        /// <summary>
        /// Like DoseQuantity, this decimal and the other two in this class are always written, and
        /// they stay 0 when their elements are missing on read.
        /// </summary>
        [XmlElement("DosingBasisNumericValue")]
        public decimal DosingBasisNumericValue { get; set; }

        [XmlElement("DosingBasisUnitofMeasureText")]
        public string DosingBasisUnitofMeasureText { get; set; }

        [XmlElement("DosingBasisUnitofMeasureCodeQualifier")]
        public string DosingBasisUnitofMeasureCodeQualifier { get; set; }

        [XmlElement("DosingBasisUnitofMeasureCode")]
        public string DosingBasisUnitofMeasureCode { get; set; }

        [XmlElement("BodyMetricQualifier")]
        public string BodyMetricQualifier { get; set; }

        [XmlElement("BodyMetricValue")]
        public decimal BodyMetricValue { get; set; }

        [XmlElement("CalculatedDoseNumeric")]
        public decimal CalculatedDoseNumeric { get; set; }

        [XmlElement("CalculatedDoseUnitofMeasureText")]
        public string CalculatedDoseUnitofMeasureText { get; set; }

        [XmlElement("CalculatedDoseUnitofMeasureCodeQualifier")]
        public string CalculatedDoseUnitofMeasureCodeQualifier { get; set; }

        [XmlElement("CalculatedDoseUnitofMeasureCode")]
        public string CalculatedDoseUnitofMeasureCode { get; set; }

        [XmlElement("DosingBasisRangeModifier")]
        public string DosingBasisRangeModifier { get; set; }

    }
}
