/*
 * Models a refill-request message on top of the shared message base, carrying the prescription
 * details and a collection of medication items, each of which is either accepted or denied.
 * ChangeStatus wraps the base status change and queues a completion event in PostSaveEvents when
 * the message newly becomes Complete. The two Evaluate methods read Status, Patient, Provider and
 * Medications and pass each check to AddOrRemoveRuleViolation, so they give current results only
 * after those values are set.
 */
using AppService.Core.Models.Common;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Events;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Providers;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;
using JetBrains.Annotations;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Entities
{
    public class RxRefillMessageEntity : MessageEntityBase
    {
        /// <summary>
        /// Only EvaluateUserHasPermissionToRefill uses the facade; the other checks rely on the
        /// entity's own state.
        /// </summary>
        private readonly IRxRefillFacade _rxRefillFacade;
        /// <summary>
        /// The initialiser leaves an empty collection for the facade-only constructor; the full
        /// constructor replaces it with the supplied items.
        /// </summary>
        private readonly DomainEntityCollection<IRxRefillMedicationItem> _medications = new DomainEntityCollection<IRxRefillMedicationItem>();

        public RxRefillMessageEntity(IRxRefillFacade rxRefillFacade)
        {
            _rxRefillFacade = rxRefillFacade;
        }

        public RxRefillMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes, IEnumerable<SubMessageValue> tasks,
            IEnumerable<AssignedUserValue> assignedUsers, IRxRefillFacade rxRefillFacade,
            IEnumerable<IRxRefillMedicationItem> medications, PersonValue completedBy, DateTime? completedDate)
            : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
            _rxRefillFacade = rxRefillFacade;
            _medications = new DomainEntityCollection<IRxRefillMedicationItem>(medications.GetEmptyIfNull());
        }

        public string Body { get; set; }
        public Common.Values.ProviderValue Provider { get; set; }
        public PharmacyValue Pharmacy { get; set; }
        public short RefillQuantity { get; set; }
        public bool? DispenseAsWritten { get; set; }
        public Common.Values.ServiceSiteValue ServiceSite { get; set; }
        public VisitValue Visit { get; set; }
        public PersonValue CompletionResponseReceiver { get; set; }
        public DomainEntityCollection<IRxRefillMedicationItem> Medications => _medications;
        public EpcsSignatureDto EpcsSignature { get; set; }

        public void ChangeStatus(MessageStatus status, PersonValue currentUser, Guid transactionId)
        {
            // The base change runs first so that Status already holds the new value when it is
            // compared with OriginalStatus below.
            ChangeStatus(status, currentUser);

            // For example, a message that was Open and is set to Complete queues the event, unless
            // its type is the refill request type; setting Complete again on an already completed
            // message adds nothing.
            if (MessageType?.Id != SystemGuid.RxRefillRequestMessageType && status == MessageStatus.Complete && Status != OriginalStatus)
            {
                PostSaveEvents.Add(new RxRefillMessageCompletedEvent
                {
                    TransactionId = transactionId,
                    RxRefillMessage = this
                });
            }
        }

        public void EvaluatlanleRiationsValid()
        {
            // A lookup returns an empty sequence for a missing key, so with no accepted items All
            // yields true and Any yields false.
            var medicationsLookup = Medications.ToLookup(x => x.AcceptRefillRequest);

            // This holds while Status is still the default value, or when every accepted item
            // points at a visit or patient medication.
            var medicationNotMapped = Status == default(MessageStatus) ||
                                      medicationsLookup[true].All(x => x.VisitMedication != null || x.PatientMedication != null);
            AddOrRemoveRuleViolation(medicationNotMapped, $"The refill request must be mapped to a medication before the response can be accepted.");
            
            // This holds when Status is the default value, when a patient is set, or when no item
            // is accepted.
            var invalidPatientMapping = Status == default(MessageStatus) ||
                                        Patient != null ||
                                        !medicationsLookup[true].Any();
            AddOrRemoveRuleViolation(invalidPatientMapping, $"The refill request must be mapped to a patient before an Accept response can be sent.");

            // Each denied item needs a non-empty ResponseComment for this to hold; with no denied
            // items it holds.
            var denyReasonMissing = Status == default(MessageStatus) ||
                                    medicationsLookup[false].All(x => !string.IsNullOrEmpty(x.ResponseComment));
            AddOrRemoveRuleViolation(denyReasonMissing, $"A denial reason must be specified before the Deny response can be sent.");

            // Items without a patient medication are skipped, and with no Patient the check holds
            // outright.
            var patientAssociationMismatch = Patient == null || Medications.Where(x => x.PatientMedication != null).All(x => x.PatientMedication.PatientId == Patient.Id);
            AddOrRemoveRuleViolation(patientAssociationMismatch, $"All patient medications must be associated with the patient in this message, not another patient.");
        }

        public void EvaluateUserHasPermissionToRefill()
        {
            // Permission checks apply only when completing with at least one accepted item; in all
            // other cases any earlier violations from these checks are left as they are.
            if (Status == MessageStatus.Complete && Medications.Any(x => x.AcceptRefillRequest))
            {
                var isAllowedRxRefillForCurrentUser = _rxRefillFacade.IsAllowedRxRefill() || _rxRefillFacade.IsAllowedRxWrite();
                AddOrRemoveRuleViolation(isAllowedRxRefillForCurrentUser, $"A user has to have RxRefill or RxWrite permission to refill medications.");

                // If Provider is null, the masked value is null and is not equal to Doctor, so the
                // && stops before Provider.Id is read.
                var isAllowedRxRefillForProvider = (Provider?.License & ProviderLicenses.Doctor) == ProviderLicenses.Doctor &&
                                                   _rxRefillFacade.IsAllowedToCreatePrescriptionFor(Provider.Id);
                AddOrRemoveRuleViolation(isAllowedRxRefillForProvider, $"The current user must have permission to complete refill medications for the selected provider.");
            }
        }
    }
}
