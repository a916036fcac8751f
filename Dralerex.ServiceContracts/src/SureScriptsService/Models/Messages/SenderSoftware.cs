/*
 * Identifies the sending software by its developer, product and version release, each an optional
 * string element.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// Each element name matches its property name, so the XmlElement attributes only state that
    /// mapping openly; a null value is left out of the output.
    /// </summary>
    [XmlRoot("SenderSoftware")]
    public class SenderSoftware
    {

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SenderSoftwareDeveloper")]
        public string SenderSoftwareDeveloper { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SenderSoftwareProduct")]
        public string SenderSoftwareProduct { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("SenderSoftwareVersionRelease")]
        public string SenderSoftwareVersionRelease { get; set; }

    }
}
