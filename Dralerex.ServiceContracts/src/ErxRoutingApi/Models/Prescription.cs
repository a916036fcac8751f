using System.Collections.Generic;

using Dralerex.ServiceContracts.EnterpriseErx.Models;
using Dralerex.ServiceContracts.ErxEligibilityAPI.Models;


namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    /// <summary>
    /// A summary of a prescription
    /// </summary>
    public class Prescription
    {
        /// <summary>
        /// The QueueItem for this prescription.
        /// </summary>
        public QueueItem QueueItem { get; set; }

        /// <summary>
        /// Medication and Pharmacy may be null when the queue item has none attached.
        /// </summary>
        public Medication Medication { get; set; }

        public Pharmacy Pharmacy { get; set; }

        /// <summary>
        /// Complete details on the patient, including gender and birth date.
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// If validation has been run, valid PBM benefit information will be presented here.
        /// </summary>
        public Eligibility Eligibility { get; set; }

        /// <summary>
        /// If the patient has a benefit plan that did not pass validation, that reason is displayed here.
        /// </summary>
        public EligibilityError EligibilityError { get; set; }

        /// <summary>
        /// StateLicenses associated with the Prescriber on S-Script. 
        /// </summary>
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Information for the agent that sent this prescription request. Null if it came directly.
        /// </summary>
        public User PrescriberAgent { get; set; }

        /// <summary>
        /// State Licences associated with the Supervisor on S-Script.
        /// </summary>
        public Prescriber Supervisor { get; set; }

        /// <summary>
        /// Was this prescription approved by the pharmacy, or did it have to be denied?
        /// </summary>
        public ResponseType? ResponseType { get; set; }

        /// <summary>
        /// Why if ResponseType == ApprovedWithChanges.  
        /// </summary>
        public MedicationDenyReason MedicationDenyReason { get; set; }

        /// <summary>
        /// The overall status of the message, i.e., pending, sent, succeeded, failed, or denied.
        /// </summary>
        public MessageStatus MessageStatus { get; set; }

        public VitalSet VitalSet { get; set; }

        /// <summary>
        /// A complete list of allergies associated with the patient, which includes de-activated ones.
        /// </summary>
        public IList<Allergy> Allergies { get; set; }

        /// <summary>
        /// A list of all reaction for all the allergies associated with the patient.
        /// </summary>
        public IList<AllergyReaction> AllergyReactions { get; set; }
    }

    /// <summary>
    /// Holds information about a cancellation received for an NEW rx
    /// </summary>
    public class PrescriptionCancellation
    {
        public long RoutingMessageId { get; set; }
        public long QueueItemId { get; set; }
    }

    /// <summary>
    /// Holds information about an RxFill Indicator change
    /// </summary>
    public class PrescriptionDenial
    {
        public long RoutingMessageId { get; set; }

        public long? QueueItemId { get; set; }

        public EnterpriseErx.FillIndicator? RxFillIndicator { get; set; }

        public MedicationDenyReason Reason { get; set; }

    }

    /// <summary>
    /// The response to a prescription
    /// </summary>
    public class PrescriptionResponse
    {
       public string ResponseMessageId { get; set; }
       public string RequestMessageId { get; set; }
       public MessageType RequestMessageType { get; set; }
       /// <summary>
       /// Links the response back to the queue item and routing message created for the request.
       /// </summary>
       public QueueItemPon PrescriberOrderNumber { get; set; }
       public StatusResponseType ResponseType { get; set; }
       public string Code { get; set; }
       public string Description { get; set; }

    }

    /// <summary>
    /// The response to an Epcs prescription
    /// </summary>
    public class EpcsPrescriptionResponse
    {
        public List<PrescriptionResponse> ProcessedResponses { get; set; }
        /// <summary>
        /// Prescriptions that were not signed, identified by queue item and routing message.
        /// </summary>
        public List<QueueItemPon> Unsigned { get; set; }
    }

    /// <summary>
    /// The response to a medication history request
    /// </summary>
    public class MedicationHistoryRequestResponse
    {
        public long RequestId { get; set; }
        public long RoutingMessageId { get; set; }
        /// <summary>
        /// Non-null text signals failure; RequestId and RoutingMessageId may then be unset.
        /// </summary>
        public string ErrorMessage { get; set; }
       
    }

    /// <summary>
    /// Identifies a QueueItem newly created and its correspondingly created and modified RoutingMessage.
    /// </summary>
    public class QueueItemPon
    {
        /// <summary>
        /// QueueItem identifier
        /// </summary>
        public long QueueItemId { get; set; }

        /// <summary>
        /// Routing Message identifier
        /// </summary>
        public long RoutingMessageId { get; set; }

        /// <summary>
        /// The identifier for the message that created the queue item to allow for
        /// Denials, denials with new, approved with change..etc.
        /// </summary>
        public long? RequestRoutingMessageId { get; set; }

    }


}
