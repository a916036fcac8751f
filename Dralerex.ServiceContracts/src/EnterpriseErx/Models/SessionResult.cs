using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    /// <summary>
    ///  Webservice response model.
    /// </summary>
    public class SessionResult
    {
        /// <summary>
        ///  The module the user has requested.
        /// </summary>
        public Module Module { get; set; }
        
        /// <summary>
        ///  Application context the user has requested.
        /// </summary>
        public ModuleContext ModuleContext { get; set; }

        /// <summary>
        ///  The external ID of the record being edited if ModuleContext is Modify or Record
        /// </summary>
        public string ModuleEditableExternalID { get; set; }

        /// <summary>
        ///  Collection of allergies for the patient if they will be needed on the module.
        /// </summary>
        public IList<Allergy> AllergyList { get; set; }

        /// <summary>
        ///  Collection of allergy reactions if the AllergyList is populated.
        /// </summary>
        public IList<AllergyReaction> AllergyReactionList { get; set; }

        /// <summary>
        ///  Collection of medication history and medications the user has started building.
        /// </summary>
        public IList<Medication> MedicationList { get; set; }

        /// <summary>
        ///  Collection of medication intents, if available.
        /// </summary>
        public IList<MedicationIndication> MedicationIndicationList { get; set; }

        /// <summary>
        ///  Collection of drug interaction ignore reasons available within ExternalPrescriber.
        /// </summary>
        public IList<DrugInteractionIgnoreReason> DrugInteractionIgnoreReasonList { get; set; }

        /// <summary>
        ///  Collection of transaction that have occurred on buffet and are waiting to see updated data queue.
        /// </summary>
        public IList<QueueItem> QueueItemList { get; set; }

        /// <summary>
        ///  Collection of pharmacies, it is not a masterfile of all pharmacies, just the pharmacies being used in the queue across all customers using same account ID.
        /// </summary>
        public IList<Pharmacy> Pharmacies { get; set; }
        
        /// <summary>
        ///  Collection of available authorizing prescribers.
        /// </summary>
        public IList<Prescriber> PrescriberList { get; set; }

        /// <summary>
        ///  Collection of deny reasons available within ExternalPrescriber.
        /// </summary>
        public IList<MedicationDenyReason> MedicationDenyReasonList { get; set; }

        /// <summary>
        ///  Collection of discontinue reasons available within ExternalPrescriber.
        /// </summary>
        public IList<MedicationDiscontinueReason> MedicationDiscontinueReasonList { get; set; }

        /// <summary>
        ///  Collection of recent action audits recorded for EPCS tasks.
        /// </summary>
        public IList<ActionAudit> ActionAuditList { get; set; }
    }
}
