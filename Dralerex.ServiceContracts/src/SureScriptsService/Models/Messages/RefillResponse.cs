/*
 * Models a refill response message: the original request section, the chosen outcome, and the same
 * pharmacy, prescriber, patient and medication sections as the request. Unlike RefillRequest, it
 * has no benefits coordination and no reference number kept only in memory, and it marks the
 * dispensed medication as optional.
 */
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// XmlRoot names the element only when this type is the document root. The outcome is written
    /// as a Response element because of the XmlElement name on that property, whatever root
    /// RefillAndChangeResponse declares.
    /// </summary>
    [XmlRoot("RefillResponse")]
    public class RefillResponse
    {
        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Request")]
        public Request Request { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Response")]
        public RefillAndChangeResponse Response { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Pharmacy")]
        public Pharmacy Pharmacy { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Prescriber")]
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Supervisor")]
        public Supervisor Supervisor { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Facility")]
        public Facility Facility { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Patient")]
        public Patient Patient { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("MedicationPrescribed")]
        public MedicationPrescribed MedicationPrescribed { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("MedicationDispensed")]
        public MedicationDispensed MedicationDispensed { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Observation")]
        public Observation Observation { get; set; }
    }
}
