/*
 * Groups the parts of a structured dosing instruction: the repeating pattern, code system, free
 * text, dose and its calculation, vehicle, route and site of administration, timing, duration,
 * maximum dose, indication and stop. Each part is an optional nested object serialized as a child
 * element named after its property, and a null part is left out.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// XmlRoot names only a top-level StructuredSIG; when it is nested inside another type, the
    /// mapping of the containing property picks the tag. Every member here is optional, so an
    /// instance with all members null serializes to an empty StructuredSIG element.
    /// </summary>
    [XmlRoot("StructuredSIG")]
    public class StructuredSIG
    {

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("RepeatingSIG")]
        public RepeatingSIG RepeatingSIG { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("CodeSystem")]
        public CodeSystem CodeSystem { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("FreeText")]
        public FreeText FreeText { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Dose")]
        public Dose Dose { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("DoseCalculation")]
        public DoseCalculation DoseCalculation { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Vehicle")]
        public Vehicle Vehicle { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("RouteofAdministration")]
        public RouteofAdministration RouteofAdministration { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SiteofAdministration")]
        public SiteofAdministration SiteofAdministration { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Timing")]
        public Timing Timing { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Duration")]
        public Duration Duration { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("MaximumDoseRestriction")]
        public MaximumDoseRestriction MaximumDoseRestriction { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Indication")]
        public Indication Indication { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Stop")]
        public Stop Stop { get; set; }


    }
}
