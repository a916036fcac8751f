/*
 * Serves the Rx workflow queue. Reads and unmatched-message assignment first look up the current
 * user's authorized prescribers and then hand off to the workflow service. Batch updates run in
 * two passes over the submitted items. The first pass checks who retrieved each item and validates
 * refill and change messages, collecting messages per item. The second pass runs only if the first
 * found nothing; it writes each item into its stored record by queue type and stops at the first
 * error. SaveChanges is called once, only after every item has been applied, and every public call
 * opens its own audited object context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Repositories.Messages;
using AppService.Core.Repositories.RxWorkflow;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.RxWorkflow;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.MessageChangeRxData;
using static cyviRix.Prm.BusinessObject.MessageRxRefillData;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.RxWorkflow
{
    /// <summary>
    /// Each public method opens and disposes its own object context, so results from the workflow
    /// service must be produced before the using block ends.
    /// </summary>
    public class RxWorkflowRepository : IRxWorkflowRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRxWorkflowService _rxWorkflowService;
        private readonly IPrescribeService _prescribeService;
        private readonly ISigwriterService _sigwriterService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IRxChangeMessageRepository _rxChangeMessageRepository;

        /// <summary>
        /// All collaborators are injected and only stored; nothing is called during construction.
        /// </summary>
        public RxWorkflowRepository(IAppServerDbContext dbContextProvider,
                                    IRxWorkflowService rxWorkflowService,
                                    IPrescribeService prescribeService,
                                    ISigwriterService sigwriterService,
                                    IRxChangeMessageRepository rxChangeMessageRepository,
                                    ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _rxWorkflowService = rxWorkflowService;
            _prescribeService = prescribeService;
            _sigwriterService = sigwriterService;
            _rxChangeMessageRepository = rxChangeMessageRepository;
            _currentUserContext = currentUserContext;
        }

        #region IRxWorkflowRepository members

        /// <summary>
        /// Runs no database context or authorization check; the prescribe service computes the sig
        /// text, and the result object is returned directly, which relies on an implicit conversion
        /// to CommandResult.
        /// </summary>
        public CommandResult<RxWorkflowSigTextResult> GetRxWorkflowCalculatedSigText(SigwriterResultsDto sigwriterResults)
        {
            var rxPrescription = _prescribeService.CalculateSigText(sigwriterResults);
            return new RxWorkflowSigTextResult { SigText = rxPrescription };
        }

        /// <summary>
        /// Narrows the requested providers to those the current user may prescribe for; an empty
        /// ProviderIds list means every authorized prescriber. ProviderIds must not be null,
        /// because Any is called on it directly.
        /// </summary>
        public CommandResult<IList<RxWorkflowQueueDto>> GetRxWorkflowQueue(RxWorkflowQueueSearchDto searchDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxWorkflowRepository.GetRxWorkflowQueueItems")
                                                         .AuditDescription("Get Rx Workflow Queue Items by filter criteria"))
            {
                var authorizedPrescribers = _sigwriterService.GetAuthorizedPrescriberList(objectContext, SigWriterType.RxWorkflow);
                // Intersection example: requested {A, C} with authorized {A, B} gives {A};
                // requested {} with authorized {A, B} gives {A, B}; requested {C} alone gives an
                // empty list and the failure below.
                var authorizedPrescriberIds = searchDto.ProviderIds.Any() ? searchDto.ProviderIds.Where(id => authorizedPrescribers.Any(x => x.PersonUid == id)).ToList()
                                                                          : authorizedPrescribers.Select(authorizedPrescriber => authorizedPrescriber.PersonUid).ToList();

                if (!authorizedPrescriberIds.Any())
                {
                    //if the current user doesn't have prescriber rights to any of the supplied providers and return a proper error
                    return CommandResult.Failure<IList<RxWorkflowQueueDto>>("Current user does not have prescriber rights for any of the supplied providers");
                }

                // The open object context is passed in so the service queries within this audited
                // context before disposal.
                return _rxWorkflowService.GetRxWorkflowQueue(objectContext, authorizedPrescriberIds, searchDto);
            }
        }

        /// <summary>
        /// Unlike the queue read, this passes every authorized prescriber rather than a filtered
        /// subset, and it fails only when the user has no prescriber rights at all.
        /// </summary>
        public CommandResult<RxWorkflowQueueDto> AssignWorkflowMessageToPatient(RxUnmatchedMessageAssignmentDto unmatchedMessageAssignment)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxWorkflowRepository.AssignUnmatchedRxWorkflowMessage")
                                                         .AuditDescription("Assign Unmatched RxWorkFlow Message"))
            {
                var authorizedPrescriberIds = _sigwriterService.GetAuthorizedPrescriberList(objectContext, SigWriterType.RxWorkflow)
                                                               .Select(authorizedPrescriber => authorizedPrescriber.PersonUid).ToList();

                if (!authorizedPrescriberIds.Any())
                {
                    //if the current user doesn't have prescriber rights to any of the supplied providers and return a proper error
                    return CommandResult.Failure<RxWorkflowQueueDto>("Current user does not have prescriber rights for any of the supplied providers");
                }

                return _rxWorkflowService.AssignWorkflowMessageToPatient(objectContext, authorizedPrescriberIds, unmatchedMessageAssignment);
            }
        }

        /// <summary>
        /// Wraps the batch update in an audited context; all persistence happens inside the private
        /// overload before the context is disposed.
        /// </summary>
        public CommandResult<PrescriptionQueueUpdateResponseDto> UpdateRxWorkflowQueue(PrescriptionQueueItemStateDto[] prescriptionQueueItemStates)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(RxWorkflowRepository) + '.' + nameof(UpdateRxWorkflowQueue))
                                                         .AuditDescription($"Update RelVisitMedication"))
            {
                var result = UpdateRxWorkflowQueue(objectContext, prescriptionQueueItemStates);
                return result;
            }
        }

        /// <summary>
        /// Pass one validates and pass two applies changes. Validation problems and apply errors
        /// are both returned as a successful CommandResult with IsSuccess false, so callers must
        /// check the response flags and per-item messages, not only the CommandResult.
        /// </summary>
        private CommandResult<PrescriptionQueueUpdateResponseDto> UpdateRxWorkflowQueue(ObjectContext objectContext, PrescriptionQueueItemStateDto[] prescriptionQueueItemStates)
        {
            // Responses receives exactly one entry per input item, in input order, so Responses[i]
            // in pass two and Responses[Count - 1] in pass one both refer to the current item.
            var responses = new PrescriptionQueueUpdateResponseDto();

            // A null or empty batch returns immediately with no entries, without setting IsSuccess
            // and without saving.
            if ((prescriptionQueueItemStates == null) || (prescriptionQueueItemStates.Length == 0))
                return CommandResult.Success(responses);

            foreach (var prescriptionQueueItemState in prescriptionQueueItemStates)
            {
                // The entry is added before any check so that the Count - 1 index used below
                // points at this item's entry.
                responses.Responses.Add(new QueueUpdateResponseItemDto {
                    ForeignKeyIndex = prescriptionQueueItemState.ForeignKeyIndex,
                    ItemIndex = prescriptionQueueItemState.ItemIndex,
                    Uid = prescriptionQueueItemState.Uid
                });

                //  Make sure the user that's saving the item is the same user that retrieved it
                if (prescriptionQueueItemState.ChangeRefillMessageItem != null && prescriptionQueueItemState.ChangeRefillMessageItem.currentUserUid != _currentUserContext.CurrentUser.UserId)
                {
                    // An empty retriever uid means nobody claimed the item, so it is stamped with
                    // the current user and passes. Any other mismatch adds a validation message.
                    // Items with no ChangeRefillMessageItem skip this check entirely.
                    if (prescriptionQueueItemState.ChangeRefillMessageItem.currentUserUid == Guid.Empty)
                    {
                        prescriptionQueueItemState.ChangeRefillMessageItem.currentUserUid = _currentUserContext.CurrentUser.UserId;
                    }
                    else
                    {
                        responses.HasValidationMessages = true;
                        responses.Responses[responses.Responses.Count - 1].ValidationMessages.Add("User that retrieved change/refill item is not the same user making this update.");
                    }
                }

                // Only selected refill and change items are validated here. RelVisitMedication
                // items and unselected items skip validation but are still applied in pass two.
                if (prescriptionQueueItemState.IsSelectedToBePrescribed)
                {
                    if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxRefillRequest ||
                        prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxChangeRequest)
                    {
                        // The outer condition guarantees one of the two branches runs, so a null
                        // here can only come from the message repository returning null.
                        CommandResult<RxChangeMessageDTO> rxChangeMessageResult = null;
                        if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxRefillRequest)
                        {
                            rxChangeMessageResult = _rxChangeMessageRepository.ValidateRxRefillRequestMessage(prescriptionQueueItemState.ChangeRefillMessageItem);
                        }
                        else if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxChangeRequest)
                        {
                            rxChangeMessageResult = _rxChangeMessageRepository.ValidateRxChangeMessage(prescriptionQueueItemState.ChangeRefillMessageItem);
                        }
                        if (rxChangeMessageResult != null)
                        {
                            if (rxChangeMessageResult.IsSuccess)
                            {
                                var rxChangeMessage = rxChangeMessageResult.Result;
                                // Only the first ChangeRxItems entry's errors are copied, matching
                                // the update methods, which also read ChangeRxItems[0].
                                if (rxChangeMessage.ValidationErrorFound)
                                {
                                    responses.HasValidationMessages = true;
                                    foreach (var item in rxChangeMessage.ChangeRxItems[0].ValidationErrors)
                                    {
                                        responses.Responses[responses.Responses.Count - 1].ValidationMessages.Add(item);
                                    }
                                }
                            }
                            else
                            {
                                // A failed validation call counts as an error message, not a
                                // validation message; either kind stops the batch before any
                                // changes are made.
                                responses.HasErrorMessages = true;
                                responses.Responses[responses.Responses.Count - 1].ErrorMessages.Add(rxChangeMessageResult.GetErrorDescription());
                            }
                        }
                        else
                        {
                            responses.HasErrorMessages = true;
                            var errorMessage = $"Validation command result is null.  ForeignKeyIndex is {prescriptionQueueItemState.ForeignKeyIndex}.  ItemIndex is {prescriptionQueueItemState.ItemIndex}.  Uid is {prescriptionQueueItemState.Uid}.";
                            responses.Responses[responses.Responses.Count - 1].ErrorMessages.Add(errorMessage);
                        }
                    }
                }
            }

            // Any problem in pass one returns before pass two, so no item is written to the
            // context and nothing is saved.
            if (responses.HasValidationMessages || responses.HasErrorMessages)
            {
                responses.IsSuccess = false;
                return CommandResult.Success(responses);
            }

            // Pass two walks every item regardless of IsSelectedToBePrescribed. An item whose
            // ForeignKeyIndex matches none of the three queue types leaves errorMessage empty and
            // is passed over silently.
            for (int i = 0; i < prescriptionQueueItemStates.Length; i++)
            {
                var errorMessage = string.Empty;
                var prescriptionQueueItemState = prescriptionQueueItemStates[i];
                if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RelVisitMedication)
                {
                    errorMessage = UpdateRelVisitMedicationWorkflowItem(objectContext, prescriptionQueueItemState);
                }
                else if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxRefillRequest)
                {
                    errorMessage = UpdateRefillMessageWorkflowItem(objectContext, prescriptionQueueItemState);
                }
                else if (prescriptionQueueItemState.ForeignKeyIndex == (int)RxWorkflowPrescriptionQueueType.RxChangeRequest)
                {
                    errorMessage = UpdateChangeMessageWorkflowItem(objectContext, prescriptionQueueItemState);
                }

                // The first failing item ends the loop and returns without SaveChanges. Items
                // applied earlier in the loop were changed only in this context, which is then
                // disposed by the caller.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    responses.HasErrorMessages = true;
                    responses.Responses[i].ErrorMessages.Add(errorMessage);
                    responses.IsSuccess = false;
                    return CommandResult.Success(responses);
                }
            }

            // Reached only when every item applied without error, so the whole batch goes through
            // this single save call.
            objectContext.SaveChanges(cacheSessionData: true);
            responses.IsSuccess = true;
            return CommandResult.Success(responses);
        }

        /// <summary>
        /// Finds the visit medication by Uid, copies the workflow fields from the item's DTO into
        /// its RxWorkflowXML, and returns an empty string on success or an error text.
        /// </summary>
        private string UpdateRelVisitMedicationWorkflowItem(ObjectContext objectContext, PrescriptionQueueItemStateDto relVisitMedicationItemState)
        {
            var factory = new RelVisitMedicationFactory(objectContext);
            var relVisitMedication = factory.FindObject(relVisitMedicationItemState.Uid);
            if (relVisitMedication == null)
            {
                return $"RelVisitMedicationUid '{relVisitMedicationItemState.Uid}' is invalid.";
            }

            // The DTO is checked after the lookup, so an invalid Uid is reported ahead of a
            // missing DTO.
            var workflowUpdatePrescriptionDto = relVisitMedicationItemState.RelVisitMedicationItem;
            if (workflowUpdatePrescriptionDto == null)
            {
                return $"workflowUpdatePrescriptionDto is invalid.";
            }

            relVisitMedication.RxWorkflowXML.PharmacyUid = workflowUpdatePrescriptionDto.PharmacyUid;
            relVisitMedication.RxWorkflowXML.ProviderUid = workflowUpdatePrescriptionDto.ProviderUid;
            relVisitMedication.RxWorkflowXML.SupervisingProviderUid = workflowUpdatePrescriptionDto.SupervisingProviderUid;
            relVisitMedication.RxWorkflowXML.UrgencyUid = workflowUpdatePrescriptionDto.UrgencyUid;
            relVisitMedication.RxWorkflowXML.SigText = workflowUpdatePrescriptionDto.SigText;
            // The visit prescription is stored in serialized form rather than as the DTO object.
            relVisitMedication.RxWorkflowXML.VisitPrescription = _prescribeService.SerializeVisitPrescriptionDto(workflowUpdatePrescriptionDto.VisitPrescription, true);
            // SetChanged is called after all in-place edits to the XML object and before the
            // caller's single SaveChanges.
            relVisitMedication.RxWorkflowXML.SetChanged();

            return string.Empty;
        }

        /// <summary>
        /// Overwrites one refill item of a stored refill request message with the edited DTO data;
        /// returns an empty string on success or an error text.
        /// </summary>
        private string UpdateRefillMessageWorkflowItem(ObjectContext objectContext, PrescriptionQueueItemStateDto refillItemState)
        {
            // A direct cast throws InvalidCastException if the Uid names another message subtype,
            // while a null result passes the cast and is handled by the is-null check below.
            var message = (Message_Rx_Refill_Request)objectContext.GetObjectFromTable<Message>(refillItemState.Uid, ObjectContext.LoadRules.Preferred);
            if (message is null)
            {
                return $"RxRefillRequest message '{refillItemState.Uid}' does not exist.";
            }
            // Rejects an ItemIndex at or beyond Count; for example, with Count 2, ItemIndex 2
            // gives 1 < 2 and returns the error.
            if (message.MessageDataXML.RxRefillItems == null || message.MessageDataXML.RxRefillItems.Count - 1 < refillItemState.ItemIndex)
            {
                return $"RxRefillRequest message '{refillItemState.Uid}' does not contain the ItemIndex '{refillItemState.ItemIndex}'.";
            }

            // The patient is linked only when the message has none and the DTO supplies one, so an
            // existing person is never replaced. ChangeRefillMessageItem must be non-null here.
            if (message.Person == null && refillItemState.ChangeRefillMessageItem.Person != null)
            {
                message.PersonUid = refillItemState.ChangeRefillMessageItem.Person.Id;
            }

            //  We want to use ChangeRxItemIndex because ItemIndex[0] would be used for the response
            var rxIndex = refillItemState.ChangeRefillMessageItem.ChangeRxItems[0].ChangeRxItemIndex;
            // The slot written is ChangeRxItemIndex, not ItemIndex; for example, ItemIndex 0 with
            // ChangeRxItemIndex 1 and two refill items updates RxRefillItems[1].
            if (rxIndex < 0 || rxIndex >= message.MessageDataXML.RxRefillItems.Count())
            {
                return $"RxRefillRequest message '{refillItemState.Uid}' does not contain the ChangeRxItemIndex '{rxIndex}'.";
            }

            // The existing item is mutated in place and then assigned back into the same slot.
            message.MessageDataXML.RxRefillItems[rxIndex] = MapRxChangeMessageDtoToRxRefillItem(objectContext, refillItemState.ChangeRefillMessageItem, refillItemState.ChangeRefillMessageItem.ChangeRxItems[0], message.MessageDataXML.RxRefillItems[rxIndex]);
            message.MessageDataXML.SetChanged();

            return string.Empty;
        }

        /// <summary>
        /// Same flow as the refill update, but for change request messages and their ChangeRxItems
        /// list; the cast throws if the stored message is of another subtype.
        /// </summary>
        private string UpdateChangeMessageWorkflowItem(ObjectContext objectContext, PrescriptionQueueItemStateDto changeItemState)
        {
            var message = (Message_Electronic_Rx_Change_Request)objectContext.GetObjectFromTable<Message>(changeItemState.Uid, ObjectContext.LoadRules.Preferred);
            if (message is null)
            {
                return $"RxChange message '{changeItemState.Uid}' does not exist.";
            }

            // Same bound rule as the refill path: ItemIndex must be less than Count.
            if (message.MessageDataXML.ChangeRxItems == null || message.MessageDataXML.ChangeRxItems.Count - 1 < changeItemState.ItemIndex)
            {
                return $"RxChange message '{changeItemState.Uid}' does not contain the ItemIndex '{changeItemState.ItemIndex}'.";
            }
            // The person is filled in only when the message has none, and an existing link is
            // never replaced.
            if (message.Person == null && changeItemState.ChangeRefillMessageItem.Person != null)
            {
                message.PersonUid = changeItemState.ChangeRefillMessageItem.Person.Id;
            }
            //  We want to use ChangeRxItemIndex because ItemIndex[0] would be used for the response
            var rxIndex = changeItemState.ChangeRefillMessageItem.ChangeRxItems[0].ChangeRxItemIndex;
            // The slot written is again ChangeRxItemIndex, which must be from 0 to Count - 1.
            if (rxIndex < 0 || rxIndex >= message.MessageDataXML.ChangeRxItems.Count())
            {
                return $"RxChange message '{changeItemState.Uid}' does not contain the ChangeRxItemIndex '{rxIndex}'.";
            }

            message.MessageDataXML.ChangeRxItems[rxIndex] = MapRxChangeMessageDtoToChangeRxItem(objectContext, changeItemState.ChangeRefillMessageItem, changeItemState.ChangeRefillMessageItem.ChangeRxItems[0], message.MessageDataXML.ChangeRxItems[rxIndex]);
            message.MessageDataXML.SetChanged();

            return string.Empty;
        }

        /// <summary>
        /// Message-level values such as pharmacy, providers, service site and completion user come
        /// from rxMessageData. Per-item values come from changeRxItemDto. Every listed field is
        /// overwritten, including with nulls.
        /// </summary>
        private RxRefillItem MapRxChangeMessageDtoToRxRefillItem(ObjectContext objectContext, RxChangeMessageDTO rxMessageData, ChangeRxItemDto changeRxItemDto, RxRefillItem rxRefillItem)
        {
            rxRefillItem.RefillRequestSource = changeRxItemDto.RequestSource;
            rxRefillItem.IsInitialized       = changeRxItemDto.IsInitialized;

            // Manual fields
            rxRefillItem.ManualMedicationRequested = changeRxItemDto.ManualMedicationRequested;
            rxRefillItem.ManualRequestComment = changeRxItemDto.ManualRequestComment;

            rxRefillItem.PharmacyUid = rxMessageData.PharmacyUid;
            rxRefillItem.RequestSupervisingProviderUid = rxMessageData.RequestSupervisingProviderUid;
            rxRefillItem.SupervisingProviderUid = rxMessageData.SupervisingProviderUid;
            // GetValueOrDefault stores the type's default value when the DTO has no provider.
            rxRefillItem.ProviderUid = rxMessageData.ProviderUid.GetValueOrDefault();
            rxRefillItem.ServiceSiteUid = rxMessageData.ServiceSiteUid;
            rxRefillItem.SendCompletionToUserGuid = rxMessageData.SendCompletionToUserGuid;

            rxRefillItem.medid = changeRxItemDto.medid.HasValue ? changeRxItemDto.medid : null;
            rxRefillItem.rmid = changeRxItemDto.rmid.HasValue ? changeRxItemDto.rmid : null;
            rxRefillItem.RelPatientMedicationUid = changeRxItemDto.RelPatientMedicationUid;
            rxRefillItem.MedicationSIGUid = changeRxItemDto.MedicationSIGUid;

            rxRefillItem.RefillQuantity = changeRxItemDto.RefillQuantity.HasValue ? changeRxItemDto.RefillQuantity : null;
            rxRefillItem.DAW = changeRxItemDto.DAW;

            rxRefillItem.CanAccept = changeRxItemDto.CanAccept;
            rxRefillItem.Warnings = changeRxItemDto.Warnings;

            rxRefillItem.PharmacyRequestNote = changeRxItemDto.PharmacyRequestNote;
            rxRefillItem.PharmacyRequestType = changeRxItemDto.PharmacyRequestType;
            // The DTO's change-request accept fields feed the refill item's refill-request accept
            // fields.
            rxRefillItem.AcceptRefillRequest = changeRxItemDto.AcceptChangeRequest.HasValue ? changeRxItemDto.AcceptChangeRequest : null;
            rxRefillItem.AcceptRefillRequestIndex = changeRxItemDto.AcceptChangeRequestIndex.HasValue ? changeRxItemDto.AcceptChangeRequestIndex : null;

            rxRefillItem.ResponseComment = changeRxItemDto.ResponseComment;
            rxRefillItem.eRxMessageDenyReasonUid = changeRxItemDto.eRxMessageDenyReasonUid;
            rxRefillItem.PriorAuthorizationNumber = changeRxItemDto.PriorAuthorizationNumber;
            rxRefillItem.PMBCMessageID = changeRxItemDto.PMBCMessageID;
            rxRefillItem.RFSMessageID = changeRxItemDto.RFSMessageID;
            rxRefillItem.SpecialtySureScriptsDownloadDateTime = changeRxItemDto.SpecialtySureScriptsDownloadDateTime;

            //  Specialty fields
            rxRefillItem.ConnectiveRxTransactionID = changeRxItemDto.ConnectiveRxTransactionID;

            // A missing DTO prescription clears any stored one rather than keeping it.
            rxRefillItem.VisitPrescription = (changeRxItemDto.VisitPrescription != null)
                                           ? _prescribeService.SerializeVisitPrescriptionDto(changeRxItemDto.VisitPrescription, true)
                                           : null;

            //  RecsPharmacyAudit tweaks
            if (rxRefillItem.PharmacyRequestType != "Prior Authorization" && rxRefillItem.AcceptRefillRequest.HasValue)
            {
                // When the type is not "Prior Authorization" and an accept value is present, the
                // value is recomputed. A prescription with an index of 0 or more gives 1; a
                // prescription without a valid index gives 2; no prescription gives 0. Example:
                // accept 5, prescription present, index 3 gives 1; index null gives 2.
                if (changeRxItemDto.VisitPrescription != null && rxRefillItem.AcceptRefillRequestIndex.HasValue && rxRefillItem.AcceptRefillRequestIndex >= 0)
                {
                    rxRefillItem.AcceptRefillRequest = 1;
                }
                else if (changeRxItemDto.VisitPrescription != null)
                {
                    rxRefillItem.AcceptRefillRequest = 2;
                }
                else
                {
                    rxRefillItem.AcceptRefillRequest = 0;
                }
            }

            //  Get the master pharmacy uid and pharmacy clearinghouse uid
            var listPharmacyFactory = new ListPharmacyFactory(objectContext);
            // A pharmacy that is not found, or one with no master pharmacy, leaves the related
            // uids as Guid.Empty instead of throwing.
            var listPharmacy = listPharmacyFactory.FindObject(rxRefillItem.PharmacyUid);
            rxRefillItem.MasterPharmacyUid = listPharmacy?.MasterPharmacyUid ?? Guid.Empty;
            rxRefillItem.PharmacyClearinghouseUid = listPharmacy?.MasterPharmacy?.PharmacyClearinghouseUid ?? Guid.Empty;
            return rxRefillItem;
        }

        /// <summary>
        /// Mirrors the refill mapping for change items. It copies no request source,
        /// initialization, manual or ConnectiveRx fields, and it copies the accept fields directly
        /// before normalizing them. It also rebuilds authorizations for "Prescriber Authorization".
        /// </summary>
        private ChangeRxItem MapRxChangeMessageDtoToChangeRxItem(ObjectContext objectContext, RxChangeMessageDTO rxMessageData, ChangeRxItemDto changeRxItemDto, ChangeRxItem changeRxItem)
        {
            changeRxItem.PharmacyUid = rxMessageData.PharmacyUid;
            changeRxItem.RequestSupervisingProviderUid = rxMessageData.RequestSupervisingProviderUid;
            changeRxItem.SupervisingProviderUid = rxMessageData.SupervisingProviderUid;
            changeRxItem.ServiceSiteUid = rxMessageData.ServiceSiteUid;
            changeRxItem.ProviderUid = rxMessageData.ProviderUid.GetValueOrDefault();
            changeRxItem.SendCompletionToUserGuid = rxMessageData.SendCompletionToUserGuid;

            changeRxItem.medid = changeRxItemDto.medid.HasValue ? changeRxItemDto.medid : null;
            changeRxItem.rmid = changeRxItemDto.rmid.HasValue ? changeRxItemDto.rmid : null;
            changeRxItem.RelPatientMedicationUid = changeRxItemDto.RelPatientMedicationUid;
            changeRxItem.MedicationSIGUid = changeRxItemDto.MedicationSIGUid;

            changeRxItem.RefillQuantity = changeRxItemDto.RefillQuantity.HasValue ? changeRxItemDto.RefillQuantity : null;
            changeRxItem.DAW = changeRxItemDto.DAW;

            changeRxItem.CanAccept = changeRxItemDto.CanAccept;
            changeRxItem.Warnings = changeRxItemDto.Warnings;

            changeRxItem.PharmacyRequestNote = changeRxItemDto.PharmacyRequestNote;
            changeRxItem.PharmacyRequestType = changeRxItemDto.PharmacyRequestType;
            changeRxItem.AcceptChangeRequest = changeRxItemDto.AcceptChangeRequest;
            changeRxItem.AcceptChangeRequestIndex = changeRxItemDto.AcceptChangeRequestIndex;

            changeRxItem.ResponseComment = changeRxItemDto.ResponseComment;
            changeRxItem.eRxMessageDenyReasonUid = changeRxItemDto.eRxMessageDenyReasonUid;
            changeRxItem.PriorAuthorizationNumber = changeRxItemDto.PriorAuthorizationNumber;
            changeRxItem.PMBCMessageID = changeRxItemDto.PMBCMessageID;
            changeRxItem.RFSMessageID = changeRxItemDto.RFSMessageID;
            changeRxItem.SpecialtySureScriptsDownloadDateTime = changeRxItemDto.SpecialtySureScriptsDownloadDateTime;

            changeRxItem.VisitPrescription = (changeRxItemDto.VisitPrescription != null)
                                           ? _prescribeService.SerializeVisitPrescriptionDto(changeRxItemDto.VisitPrescription, true)
                                           : null;

            //  RecsPharmacyAudit tweaks
            if (changeRxItem.PharmacyRequestType != "Prior Authorization" &&
                changeRxItem.PharmacyRequestType != "Prescriber Authorization" &&
                changeRxItem.AcceptChangeRequest.HasValue)
            {
                // The same 1, 2 or 0 recomputation as for refills, but both "Prior Authorization"
                // and "Prescriber Authorization" keep the DTO's accept value unchanged.
                if (changeRxItemDto.VisitPrescription != null && changeRxItem.AcceptChangeRequestIndex.HasValue && changeRxItem.AcceptChangeRequestIndex >= 0)
                {
                    changeRxItem.AcceptChangeRequest = 1;
                }
                else if (changeRxItemDto.VisitPrescription != null)
                {
                    changeRxItem.AcceptChangeRequest = 2;
                }
                else
                {
                    changeRxItem.AcceptChangeRequest = 0;
                }
            }
            
            // For "Prescriber Authorization", the stored authorizations are replaced with new ones
            // built in DTO order, so the DTO list must be non-null. Other request types leave the
            // existing list untouched.
            if (changeRxItem.PharmacyRequestType == "Prescriber Authorization")
            {
                changeRxItem.RxAuthorizations.Clear();
                for (int i = 0; i < changeRxItemDto.RxAuthorizations.Count; i++)
                {
                    // Each authorization object is created from its request sub code, then given
                    // the DTO's data value and response reason code.
                    var rxAuthorization = RxAuthorization.RxAuthorizationFactory(changeRxItemDto.RxAuthorizations[i].MessageRequestSubCode);
                    rxAuthorization.DataValue = changeRxItemDto.RxAuthorizations[i].DataValue;
                    rxAuthorization.ResponseReasonCode = changeRxItemDto.RxAuthorizations[i].ResponseReasonCode;
                    changeRxItem.RxAuthorizations.Add(rxAuthorization);
                }
            }

            //  Get the master pharmacy uid and pharmacy clearinghouse uid
            var listPharmacyFactory = new ListPharmacyFactory(objectContext);
            // Pharmacy lookup with the same Guid.Empty fallbacks as in the refill mapping.
            var listPharmacy = listPharmacyFactory.FindObject(changeRxItem.PharmacyUid);
            changeRxItem.MasterPharmacyUid = listPharmacy?.MasterPharmacyUid ?? Guid.Empty;
            changeRxItem.PharmacyClearinghouseUid = listPharmacy?.MasterPharmacy?.PharmacyClearinghouseUid ?? Guid.Empty;
            return changeRxItem;
        }

        #endregion
    }
}
