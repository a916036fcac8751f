using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    /// <summary>
    /// Provides details to an incoming or outgoing routing message.
    /// </summary>
    public class RoutingMessage
    {
        /// <summary>
        /// Message identifier
        /// </summary>
        [ReadOnly(true)]
        public long ID { get; set; }

        /// <summary>
        /// The identifier for the message that created the queue item to allow for
        /// Denials, denials with new, approved with change..etc.
        /// </summary>
        public long? RelatesToID { get; set; }

        /// <summary>
        /// The message ID provided by SureScripts on completion of the transaction. 
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string SurescriptsID { get; set; }

        /// <summary>
        /// If this message is a request, then this will have a value that points to the
        /// surescripts id where this request was requested.
        /// </summary>
        [MaxLength(100)]
        public string RelatesToSurescriptsID { get; set; }

        /// <summary>
        /// This is the ID passed by an API user. This is how an API will relate messages 
        /// to its own data without relying on our IDs. One CustomerMessageID can have 
        /// 0 or multiple SS messageIDs.
        /// </summary>
        public int CustomerID { get; set; }

        /// <summary>
        /// Null when no prescriber is linked to the message.
        /// </summary>
        public int? PrescriberID { get; set; }

        /// <summary>
        /// Pharmacy NCPDPID.
        /// </summary>
        [MaxLength(7)]
        public string PharmacyNCPDPID { get; set; }

        /// <summary>
        /// Name of the pharmacy.
        /// </summary>
        [MaxLength(100)]
        public string PharmacyName { get; set; }

        /// <summary>
        /// The first name of the patient.
        /// </summary>
        [MaxLength(35)]
        public string PatientFirstName { get; set; }

        /// <summary>
        /// The last name of the patient.
        /// </summary>
        [MaxLength(35)]
        public string PatientLastName { get; set; }

        /// <summary>
        /// The patient id in the customer's own system, capped at 50 characters.
        /// </summary>
        [MaxLength(50)]
        public string PatientExternalID { get; set; }

        /// <summary>
        /// The current status of the messages within the queue
        /// </summary>
        public MessageStatus MessageStatus { get; set; }

        /// <summary>
        /// Tracks delivery to the polling client separately from MessageStatus, the transaction
        /// outcome.
        /// </summary>
        public MessagePollingStatus MessagePollingStatus { get; set; }

        /// <summary>
        /// The Command/Impact/Alert message.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Prescriber Order Number. An identification number chosen by the prescriber to identify the
        /// requested prescription in (non-human-readable) form for the purposes of renewal request
        /// messages, etc. Unlike a prescription reference number, it must also be unique across
        /// prescribers, rather than just within a prescriber’s records.
        /// </summary>
        [MaxLength(35)]
        public string PON { get; set; }

        /// <summary>
        /// A unique script number for the pharmacy to identify the prescription.
        /// </summary>
        [MaxLength(35)]
        public string RxReferenceNumber { get; set; }

        /// <summary>
        /// Whether the message is a EPCS message. This is set when a NEWRX (or other EPCS) message is stored in ErxRoutingApi.
        /// </summary>
        public bool IsEPCS { get; set; }

        public MessageType MessageType { get; set; }

        public System.DateTime DateCreated { get; set; }

        /// <summary>
        /// The first name of the prescriber.
        /// </summary>
        [MaxLength(35)]
        public string PrescriberFirstName { get; set; }

        /// <summary>
        /// The last name of the prescriber.
        /// </summary>
        [MaxLength(35)]
        public string PrescriberLastName { get; set; }

        /// <summary>
        /// Flags marking a request as a follow-up or as a duplicate; the search request filters on
        /// both.
        /// </summary>
        public bool IsFollowUpRequest { get; set; }

        public bool IsDuplicateRequest { get; set; }
    }
}
