/*
 * Models a medication history response: one outcome, the pharmacy, prescriber and patient, a
 * single benefits coordination entry, and lists of dispensed and prescribed medications.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// Unlike the request, BenefitsCoordination here is a single object, not a list. The two
    /// medication lists are written as repeated elements with no wrapper. The outcome uses
    /// Response, whose denial is HistoryDenied.
    /// </summary>
    [XmlRoot("RxHistoryResponse")]
    public class RxHistoryResponse
    {
        /// <summary>
        /// One Required
        /// </summary>
        [XmlElement("Response")]
        public Response Response { get; set; }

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
        /// Required
        /// </summary>
        [XmlElement("Patient")]
        public Patient Patient { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("BenefitsCoordination")]
        public BenefitsCoordination BenefitsCoordination { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("MedicationDispensed")]
        public List<MedicationDispensed> MedicationDispensed { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        [XmlElement("MedicationPrescribed")]
        public List<MedicationPrescribed> MedicationPrescribed { get; set; }
    }
}
