/*
 * Reads the Rx workflow queue view and attaches refill or change request messages to a patient.
 * Both are limited to view rows whose provider is in the caller's list of authorized prescriber
 * ids. GetRxWorkflowQueue loads the whole view, then filters and sorts it in memory.
 * AssignWorkflowMessageToPatient checks the message and the patient, records whether the request
 * was unmatched, sets the patient and saves, then reads the view again to return the updated row.
 * Both methods shape rows through Map and report through CommandResult, so a failure carries a
 * message rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.RxWorkflow;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.RxWorkflow;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Rx
{
    /// <summary>
    /// The Rx workflow queue (the rows of ViewRxWorkflowQueue2) of the prescribers the user may prescribe for, and the
    /// assignment of an unmatched refill or change request to its patient.
    /// </summary>
    public class RxWorkflowService : IRxWorkflowService
    {
        /// <summary>The queue rows of the authorized prescribers, oldest queued first.</summary>
        public CommandResult<IList<RxWorkflowQueueDto>> GetRxWorkflowQueue(ObjectContext objectContext, List<Guid> authorizedPrescriberIds, RxWorkflowQueueSearchDto searchDto)
        {
            // Every view row is loaded and filtered here rather than in the query. Rows with no
            // queued time sort last, because null becomes DateTime.MaxValue.
            IList<RxWorkflowQueueDto> queue = new ViewRxWorkflowQueue2Factory(objectContext).FindAllObjects().Cast<ViewRxWorkflowQueue2>()
                .Where(row => authorizedPrescriberIds.Contains(row.ProviderUid))
                .OrderBy(row => row.RxWorkflowQueuedDateTimeNull ?? DateTime.MaxValue)
                .Select(Map)
                .ToList();
            return CommandResult.Success(queue);
        }

        /// <summary>
        /// The message of the queue row becomes the patient's (a request that came in unmatched keeps saying so) and
        /// answers its queue row.
        /// </summary>
        public CommandResult<RxWorkflowQueueDto> AssignWorkflowMessageToPatient(ObjectContext objectContext, List<Guid> authorizedPrescriberIds, RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment)
        {
            // If no message comes back, or it is neither a refill nor a change request, the type
            // test below is false (null is never an instance), and the call ends before anything
            // changes.
            var message = objectContext.GetObjectFromTable<Message>(unmatchedMessageAssignment.Uid, ObjectContext.LoadRules.Preferred);
            if (!(message is Message_Rx_Refill_Request || message is Message_Electronic_Rx_Change_Request))
                return CommandResult.Failure<RxWorkflowQueueDto>($"Rx refill or change message '{unmatchedMessageAssignment.Uid}' does not exist.");
            // The patient is checked before any edit, so this failure leaves the message
            // untouched.
            if (new PatientFactory(objectContext).FindObject(unmatchedMessageAssignment.PatientUid) == null)
                return CommandResult.Failure<RxWorkflowQueueDto>($"Patient '{unmatchedMessageAssignment.PatientUid}' does not exist.");

            if (message is Message_Rx_Refill_Request refill)
            {
                // The flag is set only once. An earlier value is kept; otherwise it records
                // whether the message still had an empty PersonUid (?? binds looser than ==).
                // Example: the first assignment of a message with no person stores true, and a
                // later reassignment keeps true.
                refill.MessageDataXML.IsRequestOriginallyUnmatched = refill.MessageDataXML.IsRequestOriginallyUnmatched ?? refill.PersonUid == Guid.Empty;
                refill.MessageDataXML.SetChanged();
            }
            else
            {
                // The cast always succeeds: the type test above leaves only the change request
                // here. The same once-only flag rule applies.
                var change = (Message_Electronic_Rx_Change_Request)message;
                change.MessageDataXML.IsRequestOriginallyUnmatched = change.MessageDataXML.IsRequestOriginallyUnmatched ?? change.PersonUid == Guid.Empty;
                change.MessageDataXML.SetChanged();
            }
            // The person is set only after the flag, so the flag still sees the old, possibly
            // empty, PersonUid.
            message.PersonUid = unmatchedMessageAssignment.PatientUid;
            // Changes are saved before the view is read again, so the reloaded row can carry the
            // new patient.
            objectContext.SaveChanges();

            // The row must match the message uid, the item index and an authorized prescriber. The
            // assignment is already saved even when this lookup finds nothing and a failure is
            // returned.
            var row = new ViewRxWorkflowQueue2Factory(objectContext).FindAllObjects().Cast<ViewRxWorkflowQueue2>()
                .FirstOrDefault(r => r.Uid == unmatchedMessageAssignment.Uid && r.ItemIndex == unmatchedMessageAssignment.ItemIndex && authorizedPrescriberIds.Contains(r.ProviderUid));
            return row == null ? CommandResult.Failure<RxWorkflowQueueDto>($"Message '{unmatchedMessageAssignment.Uid}' has no item {unmatchedMessageAssignment.ItemIndex} in the Rx workflow queue of the user's prescribers.")
                               : CommandResult.Success(Map(row));
        }

        /// <summary>
        /// This is a field-for-field copy. Where the view has a ...Null property, that nullable
        /// form is used, so missing values stay null in the DTO.
        /// </summary>
        private static RxWorkflowQueueDto Map(ViewRxWorkflowQueue2 row)
        {
            return new RxWorkflowQueueDto
            {
                Uid = row.Uid,
                ForeignKeyIndex = row.ForeignKeyIndex,
                ItemIndex = row.ItemIndex,
                MedicationSIGUid = row.MedicationSIGUid,
                VisitUid = row.VisitUid,
                VisitDate = row.VisitDate,
                PatientUid = row.PatientUid,
                PatientFirstName = row.PatientFirstName,
                PatientMiddleName = row.PatientMiddleName,
                PatientLastName = row.PatientLastName,
                PatientBirthdate = row.PatientBirthdate,
                PatientGender = row.PatientGender,
                ProviderUid = row.ProviderUid,
                ProviderFirstName = row.ProviderFirstName,
                ProviderLastName = row.ProviderLastName,
                RxWorkflowStatusUid = row.RxWorkflowStatusUid,
                RxWorkflowStatusName = row.RxWorkflowStatusName,
                RxWorkflowQueuedDateTime = row.RxWorkflowQueuedDateTimeNull,
                RelVisitMedicationStatus = row.RelVisitMedicationStatusNull,
                IsReadyToPrescribe = row.IsReadyToPrescribeNull,
                MedicationSigDrugName = row.MedicationSigDrugName,
                FdbMedid = row.FdbMedidNull,
                FullTextSig = row.FullTextSig,
                PharmacyId = row.PharmacyId,
                SupervisingProviderUid = row.SupervisingProviderUid,
                ServiceSiteUid = row.ServiceSiteUid
            };
        }
    }
}
