/*
 * Models a refill request message as elements for the request, the parties, the patient, the
 * medications, an observation and benefits coordination; the summaries mark which parts are
 * required. No code here enforces those Required notes: a member that is not set is null and is
 * left out of the XML. The class implements IRxRequest.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// XmlElement on the BenefitsCoordination list writes each entry as a repeated
    /// BenefitsCoordination element with no wrapper element around them.
    /// </summary>
    public class RefillRequest : IRxRequest
    {
        /// <summary>
        /// XmlIgnore keeps this value out of the XML, so it is lost on a round trip through
        /// serialization, whereas RxChangeRequest serializes its own RxReferenceNumber.
        /// </summary>
        [XmlIgnore]
        public string RxReferenceNumber { get; set; }
        /// <summary>
        /// Required
        /// </summary>
        [XmlElement("Request")]
        public Request Request { get; set; }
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
        /// Required
        /// </summary>
        [XmlElement("MedicationDispensed")]
        public MedicationDispensed MedicationDispensed { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("Observation")]
        public Observation Observation { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("BenefitsCoordination")]
        public List<BenefitsCoordination> BenefitsCoordination { get; set; }
    }
}
