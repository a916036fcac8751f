using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// There are no XmlElement attributes, so the element names equal the property names.
    /// Supervisor is typed as Prescriber, so its element takes Prescriber's shape.
    /// </summary>
    [XmlRoot("RxChangeResponse")]
    public class RxChangeResponse
    {
        /// <summary>
        /// Required
        /// </summary>
        public string RxReferenceNumber { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string PrescriberOrderNumber { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public RefillAndChangeResponse Response { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Pharmacy Pharmacy { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public Prescriber Supervisor { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public MedicationPrescribed MedicationPrescribed { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public MedicationPrescribed MedicationRequested { get; set; }
    }
}
