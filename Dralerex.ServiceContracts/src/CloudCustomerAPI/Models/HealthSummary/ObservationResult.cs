using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// One result line under an Order, carrying primary and alternate codes, the value, units and
    /// reference range.
    /// </summary>
    public class ObservationResult
    {
        /// <summary>
        /// Uses the derived ObservationName, so the text shows the alternate description when the
        /// primary one is blank; a null Value prints as empty.
        /// </summary>
        public override string ToString()
        {
            return "Name: " + ObservationName + ", Value: " + Value;
        }

        /// <summary>
        /// Computed and not stored, so setting the descriptions is the only way to change it.
        /// </summary>
        public string ObservationName
        {
            get
            {
                // The primary description wins unless it is null, empty or only whitespace; then
                // the alternate is returned as is, even if it is null too.
                return string.IsNullOrWhiteSpace(PrimaryCodeDescription) ? AlternateCodeDescription : PrimaryCodeDescription;
            }
        }

        /// <summary>
        /// Serves as a HL7 Observation / Values details (Diagnostic Code and Value Details)
        /// <para />
        /// note: Id (<see cref="ObservationResult.PrimaryCode"/>) is associated with a known name (<see cref="ObservationResult.PrimaryCodeDescription"/>)
        /// <para />
        /// note: Id (<see cref="ObservationResult.AlternateCode"/>) is associated with an alternate name (<see cref="ObservationResult.AlternateCodeDescription"/>)
        /// </summary>
        public string PrimaryCode { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4<br />
        /// activity observation ID<br />
        /// <para />
        /// note: <see cref="ObservationResult.PrimaryCodeDescription"/> is associated with a known id (<see cref="ObservationResult.PrimaryCode"/>)
        /// </summary>
        public string PrimaryCodeDescription { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value type (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4
        /// activity observation code system
        /// </summary>
        public string PrimaryCodeType { get; set; }

        /// <summary>
        /// serves as a HL7 Observation / Values details (Diagnostic Code and Value Details):
        /// <para />
        /// note: Id (<see cref="ObservationResult.AlternateCode"/>) is associated with an alternate name (<see cref="ObservationResult.AlternateCodeDescription"/>)
        /// </summary>
        public string AlternateCode { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4.4<br />
        /// Alternative Identifier description<br />
        /// <para />
        /// note: <see cref="ObservationResult.AlternateCodeDescription"/> is associated with a known id (<see cref="ObservationResult.AlternateCode"/>)
        /// </summary>
        public string AlternateCodeDescription { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value type (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4.3<br />
        /// activity observation alternate name
        /// </summary>
        public string AlternateCodeType { get; set; }
        /// <summary>
        /// come from the HL7 "Starting" observation date/time value
        /// </summary>
        public DateTime? ObservationDate { get; set; }
        /// <summary>
        /// Observation Sub-Result Value 1<br />
        /// Can be a coded value, numerical value, or any string value.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Observation Sub-Result Units 1 (<see cref="HL7_AbbreviatedUnit_Dictionary.GetHL7AbbreviatedEquivalent"/> AND <see cref="HL7_AbbreviatedUnit_Dictionary.GetNomenclatureAbbreviatedEquivalent"/>)
        /// </summary>
        public string Units { get; set; }
        /// <summary>
        /// Observation Sub-Result Reference Range [minimum value] (isn't valid against <see cref="ObservationResult.HL7Range"/>)
        /// </summary>
        public string MinRange { get; set; }
        /// <summary>
        /// Observation Sub-Result Reference Range [maximum value] (isn't valid against <see cref="ObservationResult.HL7Range"/>)
        /// </summary>
        public string MaxRange { get; set; }
        /// <summary>
        /// Observation Sub-Result Reference Range (by HL7 format) (isn't valid against both <see cref="ObservationResult.MinRange"/> AND <see cref="ObservationResult.MaxRange"/>)
        /// </summary>
        /// <remarks>
        /// This would be a minimum value if it has only a minimum value AND if the string has a "-" at the end<br />
        /// This would be a maximum value if it has only a maximum value AND if the string has a "-" at the beginning or is less than 1 or less-than-or-equal-to 1
        /// </remarks>
        public string HL7Range { get; set; }
        /// <summary>
        /// Abnormal flags<br />
        /// Observation Sub-Result Status 1 (<see cref="ObservationResult.HL7Range"/>)
        /// </summary>
        public char Status { get; set; }

        /// <summary>
        /// bypass in the draleRex UI
        /// </summary>
        public string AbnormalFlags { get; set; }

        /// <summary>
        /// A byte, so the sequence runs 0 to 255.
        /// </summary>
        public byte ObservationSequence { get; set; }

        /// <summary>
        /// Order sequence of the parent order, also a byte in the range 0 to 255.
        /// </summary>
        public byte OrderSequence { get; set; }

        /// <summary>
        /// Kept apart from HL7Range, MinRange and MaxRange; nothing here keeps them in step.
        /// </summary>
        public string HL7ReferenceRange { get; set; }
    }
}
