/*
 * Maps a maximum-dose limit to and from XML through XmlSerializer, one element per property in
 * declaration order, with a fixed amount and a variable amount that each carry their own units and
 * code fields.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("MaximumDoseRestriction")]
    public class MaximumDoseRestriction
    {
        /// <summary>
        /// Value-type long, so it is written as 0 when never set, since no Specified flag
        /// suppresses it; the string members are omitted when null.
        /// </summary>
        [XmlElement("MaximumDoseRestrictionNumericValue")]
        public long MaximumDoseRestrictionNumericValue { get; set; }
        [XmlElement("MaximumDoseRestrictionUnitsText")]
        public string MaximumDoseRestrictionUnitsText { get; set; }
        [XmlElement("MaximumDoseRestrictionCodeQualifier")]
        public string MaximumDoseRestrictionCodeQualifier { get; set; }
        [XmlElement("MaximumDoseRestrictionUnitsCode")]
        public string MaximumDoseRestrictionUnitsCode { get; set; }
        /// <summary>
        /// Same rule as the fixed value: an element missing from the input reads back as 0.
        /// </summary>
        [XmlElement("MaximumDoseRestrictionVariableNumericValue")]
        public long MaximumDoseRestrictionVariableNumericValue { get; set; }
        [XmlElement("MaximumDoseRestrictionVariableUnitsText")]
        public string MaximumDoseRestrictionVariableUnitsText { get; set; }
        [XmlElement("MaximumDoseRestrictionVariableUnitsCodeQualifier")]
        public string MaximumDoseRestrictionVariableUnitsCodeQualifier { get; set; }
        [XmlElement("MaximumDoseRestrictionVariableUnitsCode")]
        public string MaximumDoseRestrictionVariableUnitsCode { get; set; }
        [XmlElement("MaximumDoseRestrictionVariableDurationModifier")]
        public string MaximumDoseRestrictionVariableDurationModifier { get; set; }
    }
}
