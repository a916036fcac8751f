/*
 * Three XML message bodies for cancel and fill exchanges between prescriber and pharmacy. As a
 * document root, each one is written under its XmlRoot name rather than its class name, so
 * CancelRxRequest becomes a CancelRx element. All three carry the same two reference numbers plus
 * pharmacy, prescriber, patient and prescribed medication; only the request also carries a
 * supervisor.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    /// <summary>
    /// The prescriber's request to the pharmacy to cancel a prescription sent before.
    /// </summary>
    [XmlRoot("CancelRx")]
    public class CancelRxRequest
    {
        public string RxReferenceNumber { get; set; }
        public string PrescriberOrderNumber { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public Supervisor Supervisor { get; set; }
        public Patient Patient { get; set; }
        public MedicationPrescribed MedicationPrescribed { get; set; }
    }

    /// <summary>
    /// The pharmacy's answer to a CancelRx.
    /// </summary>
    [XmlRoot("CancelRxResponse")]
    public class CancelRxResponse
    {
        public string RxReferenceNumber { get; set; }
        public string PrescriberOrderNumber { get; set; }
        /// <summary>
        /// The answer reuses the RefillAndChangeResponse type rather than a type made only for
        /// cancels.
        /// </summary>
        public RefillAndChangeResponse Response { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public Patient Patient { get; set; }
        public MedicationPrescribed MedicationPrescribed { get; set; }
    }

    /// <summary>
    /// The pharmacy's notice whether a prescription was filled.
    /// </summary>
    [XmlRoot("RxFill")]
    public class RxFill
    {
        public string RxReferenceNumber { get; set; }
        public string PrescriberOrderNumber { get; set; }
        /// <summary>
        /// FillStatus is a plain string, so no set of allowed values is enforced here.
        /// </summary>
        public string FillStatus { get; set; }
        public string Note { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public Prescriber Prescriber { get; set; }
        public Patient Patient { get; set; }
        public MedicationPrescribed MedicationPrescribed { get; set; }
        /// <summary>
        /// RxFill is the only one of the three types that carries the dispensed medication next to
        /// the prescribed one.
        /// </summary>
        public MedicationDispensed MedicationDispensed { get; set; }
    }
}
