/*
 * Describes when and how often a dose is given: timing text and code, the rate of administration
 * and its unit, the time period basis, the frequency and the interval, each as text plus a
 * qualifier and code, with variable modifiers.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Timing")]
    public class Timing
    {

        [XmlElement("AdministrationTimingText")]
        public string AdministrationTimingText { get; set; }

        [XmlElement("AdministrationTimingCodeQualifier")]
        public string AdministrationTimingCodeQualifier { get; set; }

        [XmlElement("AdministrationTimingCode")]
        public string AdministrationTimingCode { get; set; }

        /// <summary>
        /// The SiteofAdministration class uses the same element name for its own copy of this
        /// value.
        /// </summary>
        [XmlElement("MultipleAdministrationTimingModifier")]
        public string MultipleAdministrationTimingModifier { get; set; }

        /// <summary>
        /// This rate is text, so no numeric check is applied to it.
        /// </summary>
        [XmlElement("RateofAdministration")]
        public string RateofAdministration { get; set; }

        [XmlElement("RateUnitofMeasureText")]
        public string RateUnitofMeasureText { get; set; }

        [XmlElement("RateUnitofMeasureCodeQualifier")]
        public string RateUnitofMeasureCodeQualifier { get; set; }

        [XmlElement("RateUnitofMeasureCode")]
        public string RateUnitofMeasureCode { get; set; }

        [XmlElement("TimePeriodBasisText")]
        public string TimePeriodBasisText { get; set; }

        [XmlElement("TimePeriodBasisCodeQualifier")]
        public string TimePeriodBasisCodeQualifier { get; set; }

        [XmlElement("TimePeriodBasisCode")]
        public string TimePeriodBasisCode { get; set; }

        /// <summary>
        /// FrequencyNumericValue stays a string, so any text passes through unchecked and a missing
        /// value is left out.
        /// </summary>
        [XmlElement("FrequencyNumericValue")]
        public string FrequencyNumericValue { get; set; }

        [XmlElement("FrequencyUnitsText")]
        public string FrequencyUnitsText { get; set; }

        [XmlElement("FrequencyUnitsCodeQualifier")]
        public string FrequencyUnitsCodeQualifier { get; set; }

        [XmlElement("FrequencyUnitsCode")]
        public string FrequencyUnitsCode { get; set; }

        [XmlElement("VariableFrequencyModifier")]
        public string VariableFrequencyModifier { get; set; }

        /// <summary>
        /// Unlike the other numbers here, which are strings, this is a long. It is therefore always
        /// written, as 0 when not set, and text that is not an integer in this element makes
        /// deserialization fail.
        /// </summary>
        [XmlElement("IntervalNumericValue")]
        public long IntervalNumericValue { get; set; }

        [XmlElement("IntervalUnitsText")]
        public string IntervalUnitsText { get; set; }

        [XmlElement("IntervalUnitsCodeQualifier")]
        public string IntervalUnitsCodeQualifier { get; set; }

        [XmlElement("IntervalUnitsCode")]
        public string IntervalUnitsCode { get; set; }

        [XmlElement("VariableIntervalModifier")]
        public string VariableIntervalModifier { get; set; }

    }
}
