/*
 * Models a medication history request with pharmacy, prescriber and patient sections and zero or
 * more benefits coordination entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// The plural property BenefitsCoordinations is written as repeated BenefitsCoordination
    /// elements with no wrapper, because XmlElement on a list sets the item name and flattens the
    /// list.
    /// </summary>
    [XmlRoot("RxHistoryRequest")]
    public class RxHistoryRequest
    {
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
        public List<BenefitsCoordination> BenefitsCoordinations { get; set; }
    }
}
