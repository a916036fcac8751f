/*
 * Describes where a dose is given: free text, a qualifier and code pair, and a modifier for
 * multiple administrations.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// Timing declares a MultipleAdministrationTimingModifier element with the same name, and the
    /// two classes keep separate copies of it. All four fields are optional strings, so any that
    /// are not set are left out when serialized.
    /// </summary>
    [XmlRoot("SiteofAdministration")]
    public class SiteofAdministration
    {

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SiteofAdministrationText")]
        public string SiteofAdministrationText { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SiteofAdministrationCodeQualifier")]
        public string SiteofAdministrationCodeQualifier { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SiteofAdministrationCode")]
        public string SiteofAdministrationCode { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("MultipleAdministrationTimingModifier")]
        public string MultipleAdministrationTimingModifier { get; set; }

    }
}
