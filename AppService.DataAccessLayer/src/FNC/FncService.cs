/*
 * Turns a visit's pending medications and queued refill or change requests into prescriptions, and
 * sends declined requests back. LoadPrescribe builds the PrescriptionQueueDto list a user reviews,
 * Prescribe applies the user's choices and submits them, and ProcessDenies returns declined items.
 * Each of these entry points opens its own object context and checks the SendRx permission where
 * it applies. Medications come either from a RelVisitMedication uid query or, for the prescribe
 * message queue, from GetRxWorkflowVisitMedications plus
 * GetRelVisitMedicationsFromPrescribeMessages. Controlled-substance items are signed per visit by
 * an EPCSNetMedication signer, or through an EPCSGold signing form whose status
 * UpdateEpcsGoldStatus later pulls back. Prescribe then copies prescribed items into patient
 * medications, adds consent forms and reports recent transmission errors before its final
 * SaveChanges.
 */
using FrameworkBO.Server.Interfaces.UserSettings;

namespace AppService.DataAccessLayer.FNC
{
    using log4net;
    using AppService.Core.Models.FNC.Rx;
    using AppService.Core.Repositories.Medication;
    using AppService.Core.Security;
    using AppService.Core.Services.Users;
    using AppService.DataAccessLayer.Eligibility;
    using AppService.WebApi.Core.Interfaces;
    using Framework;
    using FrameworkBO;
    using FrameworkBO.MobileLogging;
    using FrameworkBO.Server.Interfaces.Security;
    using FrameworkBO.Util;
    using cyviRix.Framework;
    using cyviRix.Framework.Interfaces;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Services.DrFirst;
    using cyviRix.FrameworkBO.Services.NCPDP;
    using cyviRix.FrameworkBO.Util;
    using cyviRix.FrameworkBO.Util.Surescripts;
    using cyviRix.FrameworkBO.Util.Surescripts.Epa;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.EPCS;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    using AppService.Core.Models.FNC;
    using AppService.Core.Models.Medication;
    using AppService.Core.Models.RxWorkflow;
    using AppService.Core.Models.Common;
    using AppService.DomainLayer.Common.Interfaces;
    using AppService.Frameworks.Validation;
    using AppService.Core.Models.EPCS;
    using System.Linq.Expressions;

    /// <summary>
    /// The only fields are injected services. LoadPrescribe, ProcessDenies, Prescribe, the two EPCS
    /// gold methods and ValidateSmsPhoneNumber each open and dispose their own object context, so
    /// entities loaded by one call are not carried into the next.
    /// </summary>
    public class FncService : IFncService
    {
        /// <summary>
        /// None of these references is reassigned after construction. The one mutation of a
        /// dependency is setting CorepointClientUtil on _patientRxNotificationService, which
        /// happens right before each use of that service.
        /// </summary>
        private readonly IPrescribeService _prescribeService;
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IDBContextProvider _dbContextProvider;
        private readonly IEpcsService _epcsService;
        private readonly IPrescriptionQueueFactory _prescriptionQueueFactory;
        private readonly ISigwriterService _sigwriterService;
        private readonly IEpaService _epaService;
        private readonly IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;
        private readonly IFormGenerateFromTemplateService _formGenerateFromTemplateService;
        private readonly IPrescribeClientService _prescribeClientService;
        private readonly IDrugRepository _drugRepository;
        private readonly IPatientRxNotificationService _patientRxNotificationService;

        /// <summary>
        /// Only stores the services. No database or service work happens until one of the public
        /// methods runs.
        /// </summary>
        public FncService(
            IPrescribeService prescribeService,
            ISecurityService securityService,
            ICurrentUserContext currentUserContext,
            IDBContextProvider dbContextProvider,
            IEpcsService epcsService,
            IPrescriptionQueueFactory prescriptionQueueFactory,
            ISigwriterService sigwriterService,
            IEpaService epaService,
            IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository,
            IFormGenerateFromTemplateService formGenerateFromTemplateService,
            IPrescribeClientService prescribeClientService,
            IDrugRepository drugRepository,
            IPatientRxNotificationService patientRxNotificationService)
        {
            _prescribeService = prescribeService;
            _securityService = securityService;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _epcsService = epcsService;
            _prescriptionQueueFactory = prescriptionQueueFactory;
            _sigwriterService = sigwriterService;
            _epaService = epaService;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _formGenerateFromTemplateService = formGenerateFromTemplateService;
            _prescribeClientService = prescribeClientService;
            _drugRepository = drugRepository;
            _patientRxNotificationService = patientRxNotificationService;
        }

        /// <summary>
        /// Builds the review queue before sending. It accepts two input shapes. A visitId alone
        /// marks every pending item of that visit ready. Without a visitId, a list of
        /// RelVisitMedication uids and/or prescribe messages is used. Any other combination, for
        /// example a visitId together with a list, fails with "Unable to prescribe." Both shapes
        /// end with the items that MarkReadyToPrescribe has just flagged in memory and that are not
        /// prescribed, deleted or administered. Each of these becomes a PrescriptionQueueDto and is
        /// then sorted and stamped with SMS notification data.
        /// </summary>
        public CommandResult<IEnumerable<PrescriptionQueueDto>> LoadPrescribe(SendRxFrom sendRxFrom, Guid? visitId = null, IList<Guid> relVistMedicationList = null, IList<PrescribeMessageDto> messageList = null)
        {
            // This context is disposed in the finally block, so every return below, including the
            // early failures, releases it.
            var objectContext = _dbContextProvider.GetDefaultObjectContext("LoadPrescribe");

            try
            {
                List<RelVisitMedication> rvmList;
                // This list is filled only on the message-queue path, by
                // GetRxWorkflowVisitMedications. It is searched later by the first guid of each
                // pair to find the second guid for a queue entry.
                var rvmList2 = new List<(Guid RelVisitMedicationUid, Guid RxWorkflowUid)>();
                // This list is also filled only on the message-queue path. It links each
                // medication built from a refill or change message item back to that message DTO,
                // so the queue entry can carry it.
                var queuedMessageMedPairing = new List<(PrescribeMessageDto PrescribeMessageDto, Guid RelVisitMedicationUid)>();
                var prescriptionDtoList = new List<PrescriptionQueueDto>();
                Visit visit;

                // This is the visit mode. It requires that neither list was supplied, so a caller
                // cannot mix a visit with explicit items.
                if (visitId.HasValue && relVistMedicationList is null && messageList is null)
                {
                    visit = objectContext.GetObjectFromTable<Visit>(visitId, Neo.Core.ObjectContext.LoadRules.Preferred);

                    // The empty success is returned before the permission check. A visit with
                    // nothing left to mark therefore gives an empty list to any user, and a user
                    // without SendRx only gets a failure when there is work to do.
                    if (!_prescribeService.HasNotReadyToPrescribeItems(visit))
                    {
                        return CommandResult.Success<IEnumerable<PrescriptionQueueDto>>(prescriptionDtoList);
                    }

                    if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.SendRx, null, null))
                    {
                        return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>("User does not have permission.", null);
                    }

                    try
                    {
                        // Runs the EPCS gold drug check over every medication on the visit before
                        // anything is marked. Exceptions from building the client or from the
                        // check are caught and dropped, so the queue still loads when this step
                        // fails.
                        var corepointClientUtil = new CorepointDirectClientUtil();
                        var epcsGold = new EPCSGold(
                            _dbContextProvider.PrmServerContext,
                             cyviRix.FrameworkBO.Util.CorepointClientUtilFactory.GetCorepointClientUtil(corepointClientUtil, _currentUserContext.CurrentUser.ClientId, _currentUserContext.CurrentUser.Username, _currentUserContext.CurrentUser.DatabaseServer, Environment.MachineName),
                             _currentUserContext.CurrentUser.ClientId,
                            _currentUserContext.CurrentUser.Username,
                            _currentUserContext.CurrentUser.DatabaseServer,
                            Environment.MachineName);

                        epcsGold.GetEPCSDrugCheckRequest(visit.RelVisitMedicationVisit.ToList(), false);
                    }
                    catch (Exception)
                    {
                    }

                    // This call must come before the Find below. The filter keeps only rows whose
                    // ReadyToPrescribeChangedInMemory flag is set, which means rows this call has
                    // just flagged, so rows marked ready by earlier requests are left out.
                    _prescribeService.MarkReadyToPrescribe(visit);

                    // The placeholders {0} to {4} take the arguments in order: ready = true,
                    // prescribed = false, deleted = false, changed in memory = true and
                    // administered = false.
                    rvmList = visit.RelVisitMedicationVisit.Find(
                            "ReadyToPrescribe = {0} AND Prescribed = {1} AND IsDelete = {2} AND ReadyToPrescribeChangedInMemory = {3} AND MedicationSIG.IsAdministered = {4}",
                            true,
                            false,
                            false,
                            true,
                            false).ToList();
                }
                else if (!visitId.HasValue && (relVistMedicationList != null || messageList != null))
                {
                    // This is the list mode. Permission is checked first, before the inputs are
                    // checked for content, so a user without SendRx gets the permission failure
                    // even for an empty request.
                    if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.SendRx, null, null))
                    {
                        return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>("User does not have permission.", null);
                    }

                    // We cannot prescribe what we haven't been asked to prescribe.
                    if ((relVistMedicationList is null || relVistMedicationList.Count == 0) && (messageList is null || messageList.Count == 0))
                    {
                        return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>("Nothing to prescribe.", null);
                    }

                    // Only the message-queue source builds medications from messages. For every
                    // other source, any messageList passed in is not read on this path.
                    if (sendRxFrom == SendRxFrom.PrescribeMessageQueue)
                    {
                        // Process prescribe messages.
                        var currentUserUid = _currentUserContext.CurrentUser.UserId;
                        var currentUsername = _currentUserContext.CurrentUser.Username;
                        var consentParameters = _drugRepository.GetConsentParameters();
                        var clientId = _currentUserContext.CurrentUser.ClientId;
                        // The uid list is passed as null when the caller sent none. The call
                        // returns the workflow medications and fills rvmList2 with guid pairs for
                        // the later per-entry lookup.
                        rvmList = _prescribeClientService.GetRxWorkflowVisitMedications(objectContext, relVistMedicationList?.ToList(), clientId, currentUserUid, currentUsername, consentParameters, _dbContextProvider.PrmServerContext, out rvmList2);

                        // Build med from messages
                        var relVisitResult = GetRelVisitMedicationsFromPrescribeMessages(objectContext, consentParameters, messageList, out queuedMessageMedPairing);

                        // Medications built from messages are appended after the workflow
                        // medications. A failure aborts the whole load. The validation messages
                        // from the result are preferred, and the generic text is used only when
                        // they are empty.
                        if (relVisitResult.IsSuccess)
                        {
                            rvmList.AddRange(relVisitResult.Result);
                        }
                        else
                        {
                            var resultMessage = relVisitResult.GetValidationResultErrorMessages();

                            if (!string.IsNullOrEmpty(resultMessage))
                            {
                                return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>(resultMessage, null);
                            }
                            else
                            {
                                return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>("Error generating relvisitmeds from messages.", null);
                            }
                        }
                    }
                    else
                    {
                        // Loads exactly the requested medications with one IN query on
                        // RelVisitMedicationUid. Uids that match no row simply produce no entry.
                        var qualifier = new DynamicQualifier();
                        qualifier.AppendInCondition("RelVisitMedicationUid", relVistMedicationList?.ToArray());

                        var fetchSpecs = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication), true))
                        {
                            Qualifier = qualifier.Qualifer
                        };

                        rvmList = objectContext.GetObjects(fetchSpecs).Cast<RelVisitMedication>().ToList();
                    }

                    try
                    {
                        // This is the same EPCS gold drug check as in visit mode, run over the
                        // assembled list, and its exceptions are dropped in the same way.
                        var corepointClientUtil = new CorepointDirectClientUtil();
                        var epcsGold = new EPCSGold(
                            _dbContextProvider.PrmServerContext,
                            cyviRix.FrameworkBO.Util.CorepointClientUtilFactory.GetCorepointClientUtil(corepointClientUtil, _currentUserContext.CurrentUser.ClientId, _currentUserContext.CurrentUser.Username, _currentUserContext.CurrentUser.DatabaseServer, Environment.MachineName),
                            _currentUserContext.CurrentUser.ClientId,
                            _currentUserContext.CurrentUser.Username,
                            _currentUserContext.CurrentUser.DatabaseServer,
                            Environment.MachineName);

                        epcsGold.GetEPCSDrugCheckRequest(rvmList, false);
                    }
                    catch (Exception)
                    {
                    }


                    // This step uses the same mark-then-filter order as visit mode. The LINQ
                    // predicate below applies the same five conditions as the Find string there.
                    _prescribeService.MarkReadyToPrescribe(rvmList);

                    rvmList = rvmList.Where(x => x.ReadyToPrescribe && !x.Prescribed && !x.IsDelete && x.ReadyToPrescribeChangedInMemory && !x.MedicationSIG.IsAdministered).ToList();
                }
                else
                {
                    // Reached when a visitId comes together with a list, or when nothing at all is
                    // supplied.
                    return CommandResult.Failure<IEnumerable<PrescriptionQueueDto>>("Unable to prescribe.");
                }

                // Default diagnoses are looked up once, from the visit of the first medication
                // only, and keyed by RelVisitMedicationUid. When rvmList is empty, a null visit is
                // passed and the loop below adds nothing.
                var defaultDxs = _prescribeService.GetDefaultMedicationDiagnosis(rvmList?.FirstOrDefault()?.Visit, false);

                foreach (var rvm in rvmList)
                {
                    if (!rvm.IsDelete)
                    {
                        Guid? rxWorkflowUid = default;
                        PrescribeMessageDto prescribeMessageDto = null;

                        // List.Find on value tuples returns the default tuple when nothing
                        // matches. A medication with no pairing therefore gets Guid.Empty (not
                        // null) as rxWorkflowUid, and a null prescribeMessageDto from the other
                        // lookup.
                        if (rvmList2.Count > 0)
                        {
                            rxWorkflowUid = rvmList2.Find(x => x.RelVisitMedicationUid == rvm.RelVisitMedicationUid).RxWorkflowUid;
                        }

                        if (queuedMessageMedPairing.Count > 0)
                        {
                            prescribeMessageDto = queuedMessageMedPairing.Find(x => x.RelVisitMedicationUid == rvm.RelVisitMedicationUid).PrescribeMessageDto;
                        }

                        // The diagnosis argument is null for medications without a default
                        // diagnosis entry. The factory decides the transmission type and other
                        // queue fields.
                        var newPrescription = _prescriptionQueueFactory.CreatePrescriptionQueue(rvm, sendRxFrom, defaultDxs.ContainsKey(rvm.RelVisitMedicationUid) ? defaultDxs[rvm.RelVisitMedicationUid] : null, rxWorkflowUid, prescribeMessageDto);
                        prescriptionDtoList.Add(newPrescription);
                    }
                }

                // Sorting happens before the phone step, but that step only sets fields and does
                // not reorder, so the returned order is the comparer's order.
                prescriptionDtoList.Sort(new ComparerPrescriptionQueueDtoItem());
                // Mutates the DTOs in place, so the phone number and active flag set there are
                // part of what is returned.
                GetPatientRxNotificationPhoneNumber(rvmList, prescriptionDtoList);
                return prescriptionDtoList.ToList();
            }
            finally
            {
                objectContext?.Dispose();
            }
        }

        /// <summary>
        /// Gives every queue item the same SMS phone number and active flag. The notification
        /// service is consulted only when at least one item is an ElectronicPrescription or
        /// ErxEpcsPrescription. Otherwise, and also when either list is empty or the service
        /// reports notification as inactive, items get an empty number and false.
        /// </summary>
        private void GetPatientRxNotificationPhoneNumber(List<RelVisitMedication> rvmList,
            List<PrescriptionQueueDto> prescriptionList)
        {
            if (rvmList == null || !rvmList.Any())
            {
                return;
            }

            if (prescriptionList == null || !prescriptionList.Any())
            {
                return;
            }

            var phoneNumber = string.Empty;
            var rxNotificationIsActive = false;
            // Only these two transmission types can carry a patient SMS notification. Print or
            // workflow items alone never trigger the service.
            var electronicPrescriptionCount = prescriptionList.Count(x =>
                x.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ElectronicPrescription);

            var epcsPrescriptionCount = prescriptionList.Count(x =>
                x.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ErxEpcsPrescription);

            if (electronicPrescriptionCount > 0 || epcsPrescriptionCount > 0)
            {
                // A fresh client util is assigned before the service is called, because the
                // service instance is shared through injection and the property must be set before
                // use.
                _patientRxNotificationService.CorepointClientUtil = new CorepointDirectClientUtil();
                rxNotificationIsActive = _patientRxNotificationService.PatientRxNotificationIsActive(rvmList);

                if (rxNotificationIsActive)
                {
                    // A null number from the service is normalised to empty, so the regex replace
                    // below always receives a string.
                    phoneNumber = _patientRxNotificationService.GetDefaultSMSPhoneNumber(_dbContextProvider.PrmServerContext, rvmList);
                    if (phoneNumber == null)
                    {
                        phoneNumber = string.Empty;
                    }

                    // Remove any non-digits
                    phoneNumber = new Regex(@"[^\d]").Replace(phoneNumber, "");

                    // Only exactly ten digits survive. For example, "555.123.4567" strips to
                    // "5551234567" and is formatted as "(555)123-4567" with no space after the
                    // bracket, while "+1 555 123 4567" strips to eleven digits and is cleared to
                    // empty.
                    if (string.IsNullOrEmpty(phoneNumber) || phoneNumber.Length != 10)
                    {
                        phoneNumber = string.Empty;
                    }
                    else
                    {
                        // Format this as a US phone number.
                        phoneNumber = System.Text.RegularExpressions.Regex.Replace(phoneNumber, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3");
                    }
                }
            }

            // Applied to every item regardless of its transmission type, so print items also show
            // the number when notification is active.
            foreach (var prescriptionQueueDto in prescriptionList)
            {
                prescriptionQueueDto.PatientRxNotificationPhoneNumber = phoneNumber;
                prescriptionQueueDto.PatientRxNotificationIsActive = rxNotificationIsActive;
            }
        }

        /// <summary>
        /// Creates medications for accepted refill and change request items. Each call to the
        /// client service receives the visit returned by the previous call, and the method finally
        /// returns every medication attached to the last visit. It also fills
        /// queuedMessageMedPairing with message item to RelVisitMedicationUid pairs. A
        /// non-accepting item or a creation error stops the loop with a failure, and pairs added
        /// before that point remain in the out list.
        /// </summary>
        private CommandResult<List<RelVisitMedication>> GetRelVisitMedicationsFromPrescribeMessages(Neo.Core.ObjectContext objectContext, ConsentParameters consentParameters, IList<PrescribeMessageDto> prescribeMessageList, out List<(PrescribeMessageDto PrescribeMessageDto, Guid RelVisitMedicationUid)> queuedMessageMedPairing)
        {
            Visit visit = null;
            // Assigned before any return, as an out parameter must be. Callers therefore always
            // get a list, which is empty on the early exits.
            queuedMessageMedPairing = new List<(PrescribeMessageDto PrescribeMessageDto, Guid RelVisitMedicationUid)>();

            if (prescribeMessageList is null || prescribeMessageList.Count == 0)
            {
                return new List<RelVisitMedication>();
            }

            // Fetches all referenced messages in one query. The loop then matches each DTO to its
            // message by MessageUid.
            var messageList = GetNeoMessages(objectContext, prescribeMessageList);

            // DTOs whose MessageType is neither RxRefillRequest nor ChangeRxRequest are skipped
            // without error.
            foreach (var prescribeMessageDto in prescribeMessageList)
            {
                if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.RxRefillRequest)
                {
                    // First, get the message itself.
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)
                        ?.Cast<Message_Rx_Refill_Request>();

                    // MedIndex selects the item within the message's refill list. A message
                    // carrying several items is referenced by several DTOs with different indexes.
                    var rxRefillItem = message?.MessageDataXML.RxRefillItems[prescribeMessageDto.MedIndex];

                    // The comparison is true for any non-zero AcceptRefillRequest and also when
                    // the item is null (null != 0). Only an item whose flag is exactly 0
                    // continues, and any other value fails the whole batch.
                    if (rxRefillItem?.AcceptRefillRequest != 0)
                    {
                        return CommandResult.Failure<List<RelVisitMedication>>("At least one message is a deny.");
                    }
                    
                    try
                    {
                        // The visit argument starts as null for the first message item. The visit
                        // returned here is passed into the next creation call, across both refill
                        // and change items.
                        visit = _prescribeClientService.CreateRxRefillMedications(message, rxRefillItem, visit,
                            message.PersonUid, _currentUserContext.CurrentUser.UserId,
                            _dbContextProvider.PrmServerContext, _currentUserContext.CurrentUser.ClientId,
                            consentParameters);
                    }
                    catch (Exception ex)
                    {
                        var message2 = ex.Message;

                        // Exception text containing "Rx Refill does not validate" is reported as a
                        // prescriber permission problem. Any other exception text is returned
                        // unchanged.
                        if (message2.Contains("Rx Refill does not validate"))
                        {
                            message2 = "User does not have permission rights for the prescriber";
                        }

                        return CommandResult.Failure<List<RelVisitMedication>>(message2);
                    }
                
                    // The pair records which medication the refill item now points to. Prescribe
                    // later uses it to set the queue entry's RelVisitMedicationUid, matched by
                    // MessageId and MedIndex.
                    queuedMessageMedPairing.Add((prescribeMessageDto, rxRefillItem.RelVisitMedicationUid));
                }
                else if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.ChangeRxRequest)
                {
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)
                        ?.Cast<Message_Electronic_Rx_Change_Request>();

                    var changeRxItem = message?.MessageDataXML.ChangeRxItems[prescribeMessageDto.MedIndex];

                    // This uses the same rule as for refills: only an AcceptChangeRequest of
                    // exactly 0 continues, and a null item or any other value fails the batch.
                    if (changeRxItem?.AcceptChangeRequest != 0)
                    {
                        return CommandResult.Failure<List<RelVisitMedication>>("At least one message is a deny.");
                    }

                    try
                    {
                        visit = _prescribeClientService.CreateChangeRxMedications(message, changeRxItem, visit,
                            message.PersonUid, _currentUserContext.CurrentUser.UserId,
                            _dbContextProvider.PrmServerContext, _currentUserContext.CurrentUser.ClientId,
                            consentParameters);
                    }
                    catch (Exception ex)
                    {
                        var error = ex.Message;
                        
                        // This mirrors the refill mapping: "ChangeRx does not validate" becomes
                        // the prescriber permission message, and other texts pass through
                        // unchanged.
                        if (error.Contains("ChangeRx does not validate"))
                        {
                            error = "User does not have permission rights for the prescriber";
                        }

                        return CommandResult.Failure<List<RelVisitMedication>>(error);
                    }

                    queuedMessageMedPairing.Add((prescribeMessageDto, changeRxItem.RelVisitMedicationUid));
                }
            }

            // Returns all medications of the last visit produced, or an empty list when no item
            // created one.
            return visit?.RelVisitMedicationVisit?.ToList() ?? new List<RelVisitMedication>();
        }

        /// <summary>
        /// Sends each refill or change message item through the client service with the fourth
        /// argument true. Prescribe calls this after the visits have been submitted. No accept-flag
        /// test or exception handling happens here, so an exception thrown by the service leaves
        /// Prescribe before its final SaveChanges.
        /// </summary>
        private void PrescribeMessages(Neo.Core.ObjectContext objectContext, IList<PrescribeMessageDto> prescribeMessageList)
        {
            if (prescribeMessageList is null || prescribeMessageList.Count == 0)
            {
                return;
            }

            var messageList = GetNeoMessages(objectContext, prescribeMessageList);

            foreach (var prescribeMessageDto in prescribeMessageList)
            {
                if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.RxRefillRequest)
                {
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)
                        ?.Cast<Message_Rx_Refill_Request>();

                    var rxRefillItem = message?.MessageDataXML.RxRefillItems[prescribeMessageDto.MedIndex];

                    // The item is looked up by MedIndex exactly as in
                    // GetRelVisitMedicationsFromPrescribeMessages, so the same message item that
                    // produced a medication is the one sent.
                    _prescribeClientService.SendRxRefill(message, rxRefillItem, prescribeMessageDto.MedIndex, true,
                        message.PersonUid, _currentUserContext.CurrentUser.UserId);
                }
                else if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.ChangeRxRequest)
                {
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)
                        ?.Cast<Message_Electronic_Rx_Change_Request>();

                    var changeRxItem = message?.MessageDataXML.ChangeRxItems[prescribeMessageDto.MedIndex];

                    _prescribeClientService.SendChangeRx(message, changeRxItem, prescribeMessageDto.MedIndex, true, message.PersonUid, _currentUserContext.CurrentUser.UserId);
                }
            }
        }

        /// <summary>
        /// Builds a single IN condition on MessageUid from every DTO in the list. Callers look
        /// results up by uid rather than by position, because nothing here ties the result order to
        /// the input order.
        /// </summary>
        private List<Message> GetNeoMessages(Neo.Core.ObjectContext objectContext, IList<PrescribeMessageDto> messageList)
        {
            var messageUids = new List<Guid>();
            // The list can contain the same MessageId more than once when several items of one
            // message are queued.
            messageUids.AddRange(messageList.Select(prescribeMessageDto => prescribeMessageDto.MessageId));

            var qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("MessageUid", messageUids?.ToArray());

            var fetchSpecs = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(Message), true))
            {
                Qualifier = qualifier.Qualifer
            };

            return objectContext.GetObjects(fetchSpecs).Cast<Message>().ToList();
        }

        /// <summary>
        /// Sends declined refill and change requests back. An item proceeds only when its accept
        /// flag is exactly 0. A non-zero or null item, or any other message type, ends the call
        /// with "At least one message is not a deny." SaveChanges runs only after every item has
        /// passed, so a failure part-way leaves the context changes for earlier items unsaved.
        /// </summary>
        public CommandResult ProcessDenies(ProcessDeniesRequestDto processDeniesRequest)
        {
            // The using declaration disposes the context when the method returns, on both the
            // success and the failure paths.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("ProcessDenies");
            var messageList = GetNeoMessages(objectContext, processDeniesRequest.DenyMessageList);

            // loop through all deny messagess
            foreach (var prescribeMessageDto in processDeniesRequest.DenyMessageList)
            {
                // get actual message
                // for change rx request and refills
                if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.RxRefillRequest)
                {
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)?.Cast<Message_Rx_Refill_Request>();
                    // MedIndex picks the item inside the message's refill list that this DTO
                    // refers to.
                    var rxRefillItem = message?.MessageDataXML.RxRefillItems[prescribeMessageDto.MedIndex];

                    // pass to concierge with status declined.
                    if (rxRefillItem?.AcceptRefillRequest != 0)
                    {
                        return CommandResult.Failure("At least one message is not a deny.");
                    }

                    // The fourth argument is true only when the request came from the prescribe
                    // message queue. The same flag is used for change requests below.
                    _prescribeClientService.SendRxRefill(message, rxRefillItem, prescribeMessageDto.MedIndex, processDeniesRequest.SendRxFrom == SendRxFrom.PrescribeMessageQueue, message.PersonUid, _currentUserContext.CurrentUser.UserId);
                }
                else if (prescribeMessageDto.MessageType == PrescribeMessageTypeEnum.ChangeRxRequest)
                {
                    var message = messageList.First(x => x.MessageUid == prescribeMessageDto.MessageId)?.Cast <Message_Electronic_Rx_Change_Request>();
                    var changeRxItem = message?.MessageDataXML.ChangeRxItems[prescribeMessageDto.MedIndex];

                    // This is the same exact-zero rule as for refills: any other value or a null
                    // item fails the call.
                    if (changeRxItem?.AcceptChangeRequest != 0)
                    {
                        return CommandResult.Failure("At least one message is not a deny.");
                    }

                    _prescribeClientService.SendChangeRx(message, changeRxItem, prescribeMessageDto.MedIndex, processDeniesRequest.SendRxFrom == SendRxFrom.PrescribeMessageQueue, message.PersonUid, _currentUserContext.CurrentUser.UserId);
                }
                else
                {
                    // Unknown message types are rejected rather than skipped, unlike in the two
                    // prescribe paths.
                    return CommandResult.Failure("At least one message is not a deny.");
                }
            }

            // save changes if we were in the queue.
            objectContext.SaveChanges();

            // Reached only when every DTO was a refill or change request with a zero accept flag
            // and was sent.
            return CommandResult.Success();
        }

        /// <summary>
        /// Sends what the user confirmed in the queue. The steps run in order: permission check,
        /// removal of refill and split-refill entries, loading or building the medications,
        /// remapping queue uids, marking ready and filtering, per-item edits, EPCS signing per
        /// visit, status changes by transmission type, visit submission, message responses,
        /// education and consent forms, and the transmission-error lookup. Every failure return
        /// comes before the single SaveChanges at the end.
        /// </summary>
        public CommandResult<SendPrescriptionsResultDto> Prescribe(SendPrescriptionsRequestDto request)
        {
            var result = new SendPrescriptionsResultDto();

            if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.SendRx, null, null))
            {
                return CommandResult.Failure<SendPrescriptionsResultDto>("User does not have permission.");
            }

            // One context serves the whole method. Every entity change made below, including
            // notes, statuses and new patient medications, is saved together at the end.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FinishMarkReadToPrescribe");

            var messageList = new List<PrescribeMessageDto>();
            var splitRefills = new List<PrescriptionQueueDto>();

            // Refill and split-refill entries are collected first and removed in a second loop,
            // because removing inside the first loop would modify the list being enumerated. The
            // caller's request DTO loses these entries.
            foreach (var prescriptionQueueDto in request.PrescriptionList)
            {
                if (prescriptionQueueDto.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ElectronicRefill || prescriptionQueueDto.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ElectronicPrescriptionSplitRefill)
                {
                    splitRefills.Add(prescriptionQueueDto);
                }
            }

            // After this loop the request list no longer contains ElectronicRefill or
            // ElectronicPrescriptionSplitRefill entries.
            foreach (var item in splitRefills)
            {
                request.PrescriptionList.Remove(item);
            }


            if (request.PrescriptionList == null)
            {
                return CommandResult.Failure<SendPrescriptionsResultDto>("Nothing to prescribe.");
            }

            // At least one entry must have a sendable transmission type. A list of entries that
            // are all of other types gets "Nothing to prescribe."
            if (!HasPrescriptionsToPrescribe(request.PrescriptionList))
            {
                return CommandResult.Failure<SendPrescriptionsResultDto>("Nothing to prescribe.");
            }

            // Entries created from refill or change messages carry their source DTO. These are
            // collected so the medications can be rebuilt from the messages and the responses sent
            // afterwards.
            foreach (var prescriptionQueueDto in request.PrescriptionList)
            {
                if (prescriptionQueueDto.OriginalPrescribeMessageDto != null)
                {
                    messageList.Add(prescriptionQueueDto.OriginalPrescribeMessageDto);
                }
            }

            // Empty uids are dropped so they never enter the IN query or the workflow lookup.
            // Entries built from messages get their real uid later from queuedMessageMedPairing.
            var rvmUidList = request.PrescriptionList?.Select(prescriptionQueueDto => prescriptionQueueDto.RelVisitMedicationUid)
                .Where(x => x != Guid.Empty).ToList();

            List<RelVisitMedication> rvmList;

            // The message-queue path rebuilds the medications in the same way as LoadPrescribe.
            // Here a failure from the message step is reported with the generic text only, without
            // its validation messages.
            if (request.SendRxFrom == SendRxFrom.PrescribeMessageQueue)
            {
                // Process prescribe messages.
                var currentUserUid = _currentUserContext.CurrentUser.UserId;
                var currentUsername = _currentUserContext.CurrentUser.Username;
                var consentParameters = _drugRepository.GetConsentParameters();
                var clientId = _currentUserContext.CurrentUser.ClientId;

                // Each rvmUidMappings pair holds an old and a new RelVisitMedicationUid. They are
                // used below to point queue entries at the rows that are actually prescribed.
                rvmList = _prescribeClientService.GetRxWorkflowVisitMedications(objectContext, rvmUidList, clientId, currentUserUid, currentUsername, consentParameters, _dbContextProvider.PrmServerContext, out var rvmUidMappings);

                // Build med from messages
                var relVisitResult = GetRelVisitMedicationsFromPrescribeMessages(objectContext, consentParameters, messageList, out var queuedMessageMedPairing);

                // Medications built from messages are appended to the workflow medications, so
                // both kinds go through the same marking and matching steps.
                if (relVisitResult.IsSuccess)
                {
                    rvmList.AddRange(relVisitResult.Result);
                }
                else
                {
                    return CommandResult.Failure<SendPrescriptionsResultDto>("Error generating relvisitmeds from messages.");
                }

                // Before we prescribe (and thus sign any DATA) we need to look up our new relvismeds.
                if (rvmUidMappings.Count > 0)
                {
                    // Each mapping rewrites the uid of the queue entry that still holds the old
                    // value. Without this rewrite, the uid matching after MarkReadyToPrescribe
                    // would not find these medications. First expects exactly such an entry for
                    // every mapping.
                    foreach (var pair in rvmUidMappings)
                    {
                        request.PrescriptionList.First(x => x.RelVisitMedicationUid == pair.oldRelVisitMedicationUid).RelVisitMedicationUid =
                            pair.newRelVisitMedicationUid;
                    }
                }

                // Before we prescribe (and thus sign any DATA) we need to look up our new relvismeds.
                if (queuedMessageMedPairing.Count > 0)
                {
                    // Matching uses both MessageId and MedIndex, because one message can supply
                    // several queue entries. The match sets the entry's uid to the medication
                    // created for that item.
                    foreach (var pair in queuedMessageMedPairing)
                    {
                        request.PrescriptionList.First(x =>
                            x.OriginalPrescribeMessageDto != null && x.OriginalPrescribeMessageDto.MessageId == pair.PrescribeMessageDto.MessageId && x.OriginalPrescribeMessageDto.MedIndex == pair.PrescribeMessageDto.MedIndex).RelVisitMedicationUid =
                            pair.RelVisitMedicationUid;
                    }
                }
            }
            else
            {
                // Outside the message queue, the remaining uids are loaded directly with one IN
                // query.
                var qualifier = new DynamicQualifier();
                qualifier.AppendInCondition("RelVisitMedicationUid", rvmUidList);

                var fetchSpecs = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication), true))
                {
                    Qualifier = qualifier.Qualifer
                };

                rvmList = objectContext.GetObjects(fetchSpecs).Cast<RelVisitMedication>().ToList();
            }

            // This is the same mark-then-filter pair as in LoadPrescribe. Only rows flagged in
            // memory by this call, not prescribed, not deleted and not administered, continue.
            _prescribeService.MarkReadyToPrescribe(rvmList);
            rvmList = rvmList.Where(x => x.ReadyToPrescribe && !x.Prescribed && !x.IsDelete && x.ReadyToPrescribeChangedInMemory && !x.MedicationSIG.IsAdministered).ToList();

            // This is the same list instance as request.PrescriptionList. Changes made to its
            // entries below, such as switching a signed EPCS entry to ElectronicPrescription,
            // appear in result.PrescriptionList.
            var prescriptionQueueList = request.PrescriptionList;
            var prescriptionMedList = new List<Tuple<RelVisitMedication, PrescriptionQueueDto>>();

            // Reached when every loaded medication was filtered out, for example because all of
            // them were already prescribed.
            if (rvmList.Count == 0)
            {
                return CommandResult.Failure<SendPrescriptionsResultDto>("Nothing to prescribe.");
            }

            // Pairs each surviving medication with its queue entry by uid. Medications without an
            // entry and entries without a medication are left out of everything that follows.
            foreach (var rvm in rvmList)
            {
                var prescriptionQueueDto = prescriptionQueueList?.FirstOrDefault(x => x.RelVisitMedicationUid == rvm.RelVisitMedicationUid);
                if (prescriptionQueueDto != null)
                {
                    var tuple = new Tuple<RelVisitMedication, PrescriptionQueueDto>(rvm, prescriptionQueueDto);
                    prescriptionMedList.Add(tuple);
                }
            }

            // Groups the pairs by VisitUid, because signing, the signing provider and the
            // per-visit EPCS limit are all handled one visit at a time.
            var prescriptionMedDictionary = new Dictionary<Guid, List<Tuple<RelVisitMedication, PrescriptionQueueDto>>>();

            foreach (var tuple in prescriptionMedList)
            {
                if (!prescriptionMedDictionary.ContainsKey(tuple.Item1.VisitUid))
                {
                    prescriptionMedDictionary.Add(tuple.Item1.VisitUid, new List<Tuple<RelVisitMedication, PrescriptionQueueDto>>());
                }

                prescriptionMedDictionary[tuple.Item1.VisitUid].Add(tuple);
            }

            // Counts visit groups that produced an EPCSNetMedication signer. It is checked against
            // the pin type below.
            var epcsMedCount = 0;

            var notesMoveRvmUids = new List<Guid>();
            var notesFreeRvmUids = new List<Guid>();

            // For each visit: per-item edits come first, then quantity units and the gold check,
            // then signing. The edits must precede Sign so that the signed data already includes
            // them.
            foreach (var dictionaryEntry in prescriptionMedDictionary)
            {
                var prescriptionQueueDtoList = new List<PrescriptionQueueDto>();

                foreach (var tuple in dictionaryEntry.Value)
                {
                    prescriptionQueueDtoList.Add(tuple.Item2);
                }

                // Guid.Empty here means the group has no ErxEpcsPrescription entry with a
                // provider, and the signing block below is skipped.
                var signingProviderUid = GetSigningProviderId(prescriptionQueueDtoList);

                foreach (var prescriptionQueueDto in prescriptionQueueDtoList)
                {
                    // The default diagnosis is written back only when the user kept it selected
                    // and it holds at least one entry.
                    if (prescriptionQueueDto.DefaultDxIsSelected && prescriptionQueueDto.DefaultDx != null && prescriptionQueueDto.DefaultDx.Length > 0)
                    {
                        var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);

                        if (relVisitMedication != null)
                        {
                            _prescribeService.SetDefaultMedicationDiagnosis(relVisitMedication, prescriptionQueueDto.DefaultDx);
                        }
                    }

                    // With NotesMove set, each SIG detail whose comment equals NotesMoveString has
                    // its comment cleared, and the text is stored through SetNotesMoveXML instead.
                    // For example, with "take with food", a detail commented "take with food" ends
                    // with a null comment and the text in its notes-move XML.
                    if (prescriptionQueueDto.NotesMove)
                    {
                        if (!notesMoveRvmUids.Contains(prescriptionQueueDto.RelVisitMedicationUid))
                        {
                            notesMoveRvmUids.Add(prescriptionQueueDto.RelVisitMedicationUid);
                        }

                        var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);
                        if (relVisitMedication != null)
                        {
                            foreach (SIGDetail sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                            {
                                if (sigDetail.Comment == prescriptionQueueDto.NotesMoveString)
                                {
                                    sigDetail.Comment = null;
                                    sigDetail.SetNotesMoveXML(prescriptionQueueDto.NotesMoveString);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With NotesMove off but a string present, every detail whose comment
                        // differs is given that comment, and the notes-move XML for that text is
                        // removed. This restores notes moved by an earlier request.
                        if (!string.IsNullOrEmpty(prescriptionQueueDto.NotesMoveString))
                        {
                            var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);
                            if (relVisitMedication != null)
                            {
                                foreach (SIGDetail sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                                {
                                    if (sigDetail.Comment != prescriptionQueueDto.NotesMoveString)
                                    {
                                        sigDetail.Comment = prescriptionQueueDto.NotesMoveString;
                                        sigDetail.RemoveNotesMoveXML(prescriptionQueueDto.NotesMoveString);
                                    }
                                }
                            }
                        }
                    }

                    // NotesFree works like NotesMove without the XML copy. When it is set,
                    // matching comments are simply cleared; when it is off and a string is
                    // present, differing comments are overwritten with it.
                    if (prescriptionQueueDto.NotesFree)
                    {
                        if (!notesFreeRvmUids.Contains(prescriptionQueueDto.RelVisitMedicationUid))
                        {
                            notesFreeRvmUids.Add(prescriptionQueueDto.RelVisitMedicationUid);
                        }

                        var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);
                        if (relVisitMedication != null)
                        {
                            foreach (SIGDetail sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                            {
                                if (sigDetail.Comment == prescriptionQueueDto.NotesFreeString)
                                {
                                    sigDetail.Comment = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty or null NotesFreeString leaves every SIG detail comment
                        // untouched.
                        if (!string.IsNullOrEmpty(prescriptionQueueDto.NotesFreeString))
                        {
                            var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);
                            if (relVisitMedication != null)
                            {
                                foreach (SIGDetail sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                                {
                                    if (sigDetail.Comment != prescriptionQueueDto.NotesFreeString)
                                    {
                                        sigDetail.Comment = prescriptionQueueDto.NotesFreeString;
                                    }
                                }
                            }
                        }
                    }
                }

                // This becomes true as soon as any entry in the group has EPCS gold enabled, and
                // nothing resets it within the group. One gold entry therefore switches the whole
                // visit away from EPCSNetMedication signing.
                var containsSchedule2 = false;

                foreach (var prescriptionQueueDto in prescriptionQueueDtoList)
                {
                    // The quantity unit is replaced only when the user picked one and it differs
                    // from the unit stored on the SIG.
                    if (prescriptionQueueDto.MismatchQuom)
                    {
                        var relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(prescriptionQueueDto.RelVisitMedicationUid);

                        if (relVisitMedication != null && prescriptionQueueDto.SelectedQuomUid.HasValue && (relVisitMedication.MedicationSIG.SIGQuantityUnitOfMeasureUid != prescriptionQueueDto.SelectedQuomUid.GetValueOrDefault()))
                        {
                            relVisitMedication.MedicationSIG.SIGQuantityUnitOfMeasureUid = prescriptionQueueDto.SelectedQuomUid.Value;
                        }
                    }

                    // Only true values are assigned, so the flag holds the OR of all entries in
                    // the group.
                    if (prescriptionQueueDto.IsEPCSGoldEnabled)
                    {
                        containsSchedule2 = prescriptionQueueDto.IsEPCSGoldEnabled;
                    }
                }

                // Signing is attempted only when GetSigningProviderId found an EPCS entry with a
                // provider.
                if (signingProviderUid != Guid.Empty)
                {
                    var visit = objectContext.GetObjectFromTable<Visit>(dictionaryEntry.Key, Neo.Core.ObjectContext.LoadRules.Preferred);

                    // A missing visit throws instead of returning a failure, so this case leaves
                    // the method as an exception.
                    if (visit == null)
                    {
                        throw new Exception(@"Unable to prescribe EPCS without visit.");
                    }

                    // The signer is null when the group uses EPCS gold, and also when the group
                    // has no ErxEpcsPrescription entries. In both cases the visit skips
                    // EPCSNetMedication signing.
                    var epcsNetMedicationSigner = containsSchedule2 ? null : GetEpcsNetMedicationSigner(visit, prescriptionQueueDtoList, signingProviderUid, request.EpcsSignature);

                    if (epcsNetMedicationSigner != null)
                    {
                        // For example, with two visit groups A and B that both need signing and a
                        // pin type other than OneFactor: A signs and finishes, then B raises the
                        // count to 2 and the call fails.
                        epcsMedCount++;

                        if (request.EpcsSignature.PinType != PinTypeEnum.OneFactor && epcsMedCount > 1)
                        {
                            return CommandResult.Failure<SendPrescriptionsResultDto>("Controlled substances prescribed from different visits can not be signed at the same time.");
                        }
                        // Without all authentication input, for example a missing PIN for
                        // TwoFactor, no signature is attempted and the call fails.
                        if (epcsNetMedicationSigner.HasAllAuthenticationInput)
                        {
                            try
                            {
                                // Sign runs first. The loop after it looks at
                                // MedicationMarkedReadyList and the DigitalSignatureXML column,
                                // which signing fills.
                                epcsNetMedicationSigner.Sign();

                                foreach (var tuple in dictionaryEntry.Value)
                                {
                                    // Only entries that were marked ready and now hold a signature
                                    // are switched to ElectronicPrescription. This lets the status
                                    // switch below queue them for transmission instead of sending
                                    // them to the ErxEpcs case, which requires gold.
                                    if (tuple.Item2.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ErxEpcsPrescription && epcsNetMedicationSigner.MedicationMarkedReadyList.Contains(tuple.Item1) && !tuple.Item1.IsDBNullValue("DigitalSignatureXML"))
                                    {
                                        // Change the controlled substance prescription to a normal prescription because it has been signed and is ready for further processing.
                                        tuple.Item2.PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ElectronicPrescription;
                                    }
                                }
                            }
                            catch (EPCSNetSignatureException signatureException)
                            {
                                // The exception message prefix decides the failure text: "OTP
                                // Exception" and "HID Exception" each get a fixed message. Any
                                // other signature error is logged and returned with its own text.
                                if (signatureException.Message.StartsWith("OTP Exception"))
                                {
                                    return CommandResult.Failure<SendPrescriptionsResultDto>("OTP Authentication failed. Please enter the correct OTP password and PIN code.");
                                }

                                if (signatureException.Message.StartsWith("HID Exception"))
                                {
                                    return CommandResult.Failure<SendPrescriptionsResultDto>("HID Authentication failed.");
                                }

                                MobileLogger.Current.Error("Non-OTP EPCS Net Signature Exception", signatureException);
                                return CommandResult.Failure<SendPrescriptionsResultDto>(signatureException.Message);
                            }
                            catch (Exception exception)
                            {
                                MobileLogger.Current.Error("An unexpected error has occurred while attempting to sign the medication.", exception);
                                return CommandResult.Failure<SendPrescriptionsResultDto>("An unexpected error has occurred while attempting to sign the medication.");
                            }

                            // Finish runs only after a successful Sign, because every caught
                            // exception returns before reaching it.
                            epcsNetMedicationSigner.Finish();
                        }
                        else
                        {
                            return CommandResult.Failure<SendPrescriptionsResultDto>("Digital Signature required to process Refill Response");
                        }
                    }
                }
            }

            // visitList and visitListWithSplitRequests keep each visit once, using Contains before
            // Add. The two rvm lists collect medications for the consent step and the education
            // form step.
            var visitList = new List<Visit>();
            var visitListWithSplitRequests = new List<Visit>();
            var rvmListPrescribed = new List<RelVisitMedication>();
            var rvmListSplitRefills = new List<RelVisitMedication>();
            foreach (var tuple in prescriptionMedList)
            {
                // The first switch sets statuses by transmission type. Entries of other types,
                // such as Print, fall through unchanged.
                switch (tuple.Item2.PrescriptionTransmissionType)
                {
                    case PrescriptionTransmissionTypeEnum.ElectronicPrescription:

                        // An accepted refill goes to the refill-accept queue status. A controlled
                        // drug that required a signature and now has one moves to the transmission
                        // queue.
                        if (tuple.Item1.eRxRefillAccept)
                        {
                            tuple.Item1.eRxStatusUid = SystemGuid.eRxQueueForRxRefillAcceptUid;
                        }
                        else if (tuple.Item1.eRxStatusUid == SystemGuid.eRxControlledDrugRequiresSignatureUid && tuple.Item1.HasSignature)
                        {
                            tuple.Item1.eRxStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
                        }

                        // SMS notification is enabled on the request only when the user asked for
                        // it, notification is active and a formatted number exists. Otherwise
                        // SendPatientRxNotification is set to false.
                        if (tuple.Item2.PatientRxNotificationSendSmsMessage &&
                            tuple.Item2.PatientRxNotificationIsActive &&
                            !string.IsNullOrEmpty(tuple.Item2.PatientRxNotificationPhoneNumber))
                        {
                            tuple.Item1.eRxRequest.PatientRxNotificationPhoneNumber =
                                tuple.Item2.PatientRxNotificationPhoneNumber;
                            tuple.Item1.eRxRequest.SendPatientRxNotification = true;
                            tuple.Item1.eRxRequest.PatientRxNotificationSMSChecked = true;
                        }
                        else
                        {
                            tuple.Item1.eRxRequest.SendPatientRxNotification = false;
                        }

                        // Marks the request entity as changed, so its updated notification fields
                        // are included in the final save.
                        tuple.Item1.eRxRequest.SetChanged();
                        break;
                    // All three types share one rule: EPCS gold must be enabled and marked ready.
                    // The status is then set to the gold signature-required value, and the result
                    // tells the caller that gold signing is needed.
                    case PrescriptionTransmissionTypeEnum.ErxEpcsPrescription:
                    case PrescriptionTransmissionTypeEnum.ElectronicRefill:
                    case PrescriptionTransmissionTypeEnum.ElectronicPrescriptionSplitRefill:

                        // Entries that do not satisfy both gold flags fail the whole request with
                        // "Rx generation failed."
                        if (tuple.Item2.IsEPCSGoldEnabled && tuple.Item2.IsEPCSGoldMarkReady)
                        {
                            tuple.Item1.eRxStatusUid = SystemGuid.eRxEPCSGold0SignatureRequiredUid;
                            result.EpcsGoldRequired = true;
                        }
                        else
                        {
                            return CommandResult.Failure<SendPrescriptionsResultDto>("Rx generation failed.");
                        }

                        break;
                    // Workflow entries are cleared from the ready state and given the chosen
                    // workflow status, a local queued time and an empty workflow XML.
                    case PrescriptionTransmissionTypeEnum.RxWorkflow:

                        if (tuple.Item2.RxWorkflowStatus is null)
                        {
                            return CommandResult.Failure<SendPrescriptionsResultDto>("RxWorkflowStatus is null.");
                        }

                        // A null RxWorkflowStatus has already returned a failure above, so the
                        // status id read here is always present.
                        tuple.Item1.ClearReadyToPrescribe();
                        tuple.Item1.RxWorkflowStatusUid = tuple.Item2.RxWorkflowStatus.RxWorkflowStatusId;
                        tuple.Item1.RxWorkflowQueuedDateTime = DateTime.Now;
                        tuple.Item1.RxWorkflowXML = null;

                        // When the chosen workflow status is ePA, any ePA status other than None
                        // is reset to Ready, which AddVisitMedicationToPatientMedication then acts
                        // on.
                        if (tuple.Item1.RxWorkflowStatusUid == SystemGuid.RxWorkflowStatus_ePA && tuple.Item1.ePAStatus != RelVisitMedication.ePAStatuss.None)
                        {
                            tuple.Item1.ePAStatus = RelVisitMedication.ePAStatuss.Ready;
                        }
                        break;
                }

                // A second pass over the type rejects refill and split-refill entries and checks
                // the gold flags of EPCS entries again before any submission.
                switch (tuple.Item2.PrescriptionTransmissionType)
                {
                    case PrescriptionTransmissionTypeEnum.ElectronicRefill:
                    case PrescriptionTransmissionTypeEnum.ElectronicPrescriptionSplitRefill:
                        return CommandResult.Failure<SendPrescriptionsResultDto>("Rx generation failed.");
                    case PrescriptionTransmissionTypeEnum.ErxEpcsPrescription:
                        if (!tuple.Item2.IsEPCSGoldEnabled || !tuple.Item2.IsEPCSGoldMarkReady)
                        {
                            return CommandResult.Failure<SendPrescriptionsResultDto>("Rx generation failed.");
                        }

                        break;
                }

                // Entries that came from refill or change messages are kept apart. They are not
                // copied to patient medications or submitted through SubmitERx; their responses go
                // out through PrescribeMessages.
                if (tuple.Item2.OriginalPrescribeMessageDto != null)
                {
                    if (!visitListWithSplitRequests.Contains(tuple.Item1.Visit))
                    {
                        visitListWithSplitRequests.Add(tuple.Item1.Visit);
                    }

                    rvmListSplitRefills.Add(tuple.Item1);
                }
                else
                {
                    if (!visitList.Contains(tuple.Item1.Visit))
                    {
                        visitList.Add(tuple.Item1.Visit);
                    }

                    // Only medications for which a new patient medication was created count as
                    // prescribed for the consent check.
                    if (AddVisitMedicationToPatientMedication(tuple.Item1, objectContext))
                    {
                        rvmListPrescribed.Add(tuple.Item1);
                    }
                }
            }

            // SubmitERx receives this list for each visit, so by the end it can hold medications
            // from every submitted visit.
            var rvmResubmitList = new List<RelVisitMedication>();

            // Only visits with non-message entries are submitted here. Visits reached only through
            // messages are added to visitList after this loop.
            foreach (var visit in visitList)
            {
                _prescribeService.SubmitERx(visit, _currentUserContext.CurrentUser.UserId, rvmResubmitList);
            }

            // Message responses are sent after the visits are submitted and before the form
            // checks.
            PrescribeMessages(objectContext, messageList);

            // Merging here lets the education form check cover message-based medications, and lets
            // the consent step and queued status scan cover their visits.
            rvmResubmitList.AddRange(rvmListSplitRefills);
            visitList.AddRange(visitListWithSplitRequests);

            var eduFormsAdded = false;

            // Stops at the first medication with a pending education form, because the result only
            // reports whether any exist.
            foreach (var rvm in rvmResubmitList)
            {
                if (GetMedRelatedEduForms(rvm))
                {
                    eduFormsAdded = true;
                    break;
                }
            }

            // The visit list now includes message visits, but only medications in
            // rvmListPrescribed can trigger a consent form.
            var consentFormsAdded = CheckGenerateAndAttachMedicationConsentForm(objectContext, visitList, rvmListPrescribed, out var consentRequired);

            if (!consentFormsAdded.IsSuccess)
            {
                return CommandResult.Failure<SendPrescriptionsResultDto>("Rx consent generation failed.");
            }

            result.EduFormsAdded = eduFormsAdded;
            result.MedicationConsentsAdded = consentRequired;

            // patientUid ends as the PatientUid of the last visit in the list, and is Guid.Empty
            // when the list is empty. It scopes the error lookup below.
            var patientUid = Guid.Empty;
            var queuedPrescriptions = false;

            foreach (var visit in visitList)
            {
                var relVisit = visit;
                patientUid = relVisit.PatientUid;

                // Any medication on these visits with a workflow status counts, including
                // medications that were not part of this request.
                foreach (var rvm in relVisit.RelVisitMedicationVisit)
                {
                    if (rvm.RxWorkflowStatusUid != Guid.Empty)
                    {
                        queuedPrescriptions = true;
                    }
                }
            }

            if (queuedPrescriptions)
            {
                result.HasQueuedPrescriptions = true;
            }

            // Finds uncompleted transmission error messages for the patient created within the
            // last seven days of local time. CompletedByUid equal to Guid.Empty marks a message as
            // uncompleted.
            var messageTransmissionErrorList = new MessageFactory(objectContext).Find("PersonUid = {0} AND MessageTypeUid = {1} AND CompletedByUid = {2} AND CreatedDateTime > {3}", patientUid, SystemGuid.ElectronicTransmissionErrorType, Guid.Empty, System.DateTime.Now.AddDays(-7));
            // Newest first, so the first error matched below is the most recent one for a visit in
            // the list.
            messageTransmissionErrorList.Sort("CreatedDateTime", SortDirection.Descending);

            // TransmissionError is set only while it is still empty. With errors for visits V1 at
            // 10:00 and V2 at 09:00, the V1 header, being newer, wins.
            foreach (var message in messageTransmissionErrorList)
            {
                if (message is Message_Electronic_Transmission_Error errorMessage)
                {
                    foreach (var visit in visitList)
                    {
                        // Find all eRx errors before a visit was created (they couldn't be visit related errors)
                        if (errorMessage.MessageDataXML.VisitUid == visit.VisitUid &&
                            string.IsNullOrEmpty(result.TransmissionError))
                        {
                            result.TransmissionError = message.Header;
                        }
                    }
                }
            }

            // This is the one save for every change this call made in the context: notes, units,
            // statuses, notification flags, new patient medications and consent forms.
            objectContext.SaveChanges(clearReadyFromMemory: true);

            result.IsSuccess = true;
            // This returns the edited request list, so the caller sees uid remaps and any EPCS
            // entries switched to ElectronicPrescription.
            result.PrescriptionList = prescriptionQueueList;

            return result;
        }

        /// <summary>
        /// Builds the EPCS gold signing form for a request's ErxEpcsPrescription entries and
        /// ignores every other type. Medications are loaded as in Prescribe, but without uid
        /// remapping or MarkReadyToPrescribe. Only those already in the gold signature-required
        /// status, set by Prescribe, go onto the form. The result carries the form as a base64 URL
        /// together with the uids it covers, which UpdateEpcsGoldStatus later takes back.
        /// </summary>
        public CommandResult<SignEpcsGoldResultDto> GetEpcsGoldSignSigningForm(SendPrescriptionsRequestDto request)
        {
            if (!_securityService.IsAllowed(_currentUserContext.CurrentUser.UserId, Permission.SendRx, null, null))
            {
                return CommandResult.Failure<SignEpcsGoldResultDto>("User does not have permission.");
            }

            using var objectContext = _dbContextProvider.GetDefaultObjectContext("GetEpcsGoldSignSigningForm");

            var messageList = new List<PrescribeMessageDto>();
            var epcsList = new List<PrescriptionQueueDto>();

            // Only ErxEpcsPrescription entries are collected. When there are none, the method
            // returns "Nothing to sign." without touching the database.
            foreach (var prescriptionQueueDto in request.PrescriptionList)
            {
                if (prescriptionQueueDto.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ErxEpcsPrescription)
                {
                    epcsList.Add(prescriptionQueueDto);
                }
            }

            if (epcsList.Count > 0)
            {
                // Every entry in epcsList is ErxEpcsPrescription, which
                // HasPrescriptionsToPrescribe accepts, so this passes whenever the list is
                // non-empty.
                if (!HasPrescriptionsToPrescribe(epcsList))
                {
                    return CommandResult.Failure<SignEpcsGoldResultDto>("Nothing to sign.");
                }

                foreach (var prescriptionQueueDto in epcsList)
                {
                    if (prescriptionQueueDto.OriginalPrescribeMessageDto != null)
                    {
                        messageList.Add(prescriptionQueueDto.OriginalPrescribeMessageDto);
                    }
                }

                var rvmUidList = epcsList.Select(prescriptionQueueDto => prescriptionQueueDto.RelVisitMedicationUid).Where(x => x != Guid.Empty).ToList();

                List<RelVisitMedication> rvmList;

                // This message-queue path rebuilds the medications as Prescribe does, but the uid
                // pairings it receives are not applied here.
                if (request.SendRxFrom == SendRxFrom.PrescribeMessageQueue)
                {
                    // Process prescribe messages.
                    var currentUserUid = _currentUserContext.CurrentUser.UserId;
                    var currentUsername = _currentUserContext.CurrentUser.Username;
                    var consentParameters = _drugRepository.GetConsentParameters();
                    var clientId = _currentUserContext.CurrentUser.ClientId;
                    rvmList = _prescribeClientService.GetRxWorkflowVisitMedications(objectContext, rvmUidList, clientId, currentUserUid, currentUsername, consentParameters, _dbContextProvider.PrmServerContext, out var rvmUidMappings);

                    // Build med from messages
                    var relVisitResult = GetRelVisitMedicationsFromPrescribeMessages(objectContext, consentParameters, messageList, out var queuedMessageMedPairing);
                    if (relVisitResult.IsSuccess)
                    {
                        rvmList.AddRange(relVisitResult.Result);
                    }
                    else
                    {
                        return CommandResult.Failure<SignEpcsGoldResultDto>("Error generating relvisitmeds from messages.");
                    }
                }
                else
                {
                    var qualifier = new DynamicQualifier();
                    qualifier.AppendInCondition("RelVisitMedicationUid", rvmUidList);

                    var fetchSpecs = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication), true))
                    {
                        Qualifier = qualifier.Qualifer
                    };

                    rvmList = objectContext.GetObjects(fetchSpecs).Cast<RelVisitMedication>().ToList();
                }

                // Keeps only medications waiting for a gold signature. Items Prescribe did not
                // move to that status are left off the form.
                var epcsRvmList = rvmList.Where(x => x.eRxStatusUid == SystemGuid.eRxEPCSGold0SignatureRequiredUid).ToList();

                // The signer uses the workstation from the signature DTO as its machine name.
                var epcsGold = GetEpcsGoldSigner(request.EpcsSignature);
                
                // The provider directory entry comes from the current user's PRM user, through
                // that user's person as provider, and the service site of the first medication's
                // visit.
                var userPrm = new UserPRMFactory(objectContext).FindObject(_currentUserContext.CurrentUser.UserId);
                var provider = new ProviderFactory(objectContext).FindObject(userPrm.PersonUid);
                var providerDirectory = ProviderDirectory.GetProviderDirectory(provider, epcsRvmList[0].Visit.ServiceSiteUid);
                // A null request means the signer produced nothing to sign, and the method then
                // returns "Nothing to sign."
                var epcsGoldSignRequest = epcsGold.UILaunchSigningRequest(userPrm, providerDirectory, epcsRvmList.ToList(), true);

                if (epcsGoldSignRequest is not null)
                {
                    // The returned ids are the same medications placed on the form, so the status
                    // update can reload exactly them.
                    var base64SignForm = EPCSGold.GenerateBase64SigningUrl(epcsGoldSignRequest);
                    var relVisitMedIds = epcsRvmList.ConvertAll(x => x.RelVisitMedicationUid);

                    var signResult = new SignEpcsGoldResultDto()
                    {
                        Base64SignForm = base64SignForm,
                        RelVisitMedIds = relVisitMedIds,
                    };

                    // Saves only when building the request changed tracked entities.
                    if (objectContext.HasChanges)
                    {
                        objectContext.SaveChanges();
                    }

                    return signResult;
                }

                return CommandResult.Failure<SignEpcsGoldResultDto>("Nothing to sign.");
            }
            else
            {
                return CommandResult.Failure<SignEpcsGoldResultDto>("Nothing to sign.");
            }
        }

        /// <summary>
        /// Reloads the medications listed by the signing form result and asks the EPCS gold signer
        /// for their prescription status. Whatever the signer changed on those entities is saved
        /// when the context reports changes.
        /// </summary>
        public void UpdateEpcsGoldStatus(UpdateEpcsGoldStatusRequestDto requestDto)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("UpdateEpcsGoldStatus");
            var qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("RelVisitMedicationUid", requestDto.RelVisitMedIds.ToList());

            var fetchSpecs = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication), true))
            {
                Qualifier = qualifier.Qualifer
            };

            var relVisitMedications = objectContext.GetObjects<RelVisitMedication>(fetchSpecs).ToList();

            var epcsGold = GetEpcsGoldSigner(requestDto.EpcsSignature);
            // This is the only work done here; the signer decides which statuses change.
            epcsGold.GetPrescriptionStatus(relVisitMedications);
            
            if (objectContext.HasChanges)
            {
                objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Checks whether the given phone numbers can receive SMS. It fails with a message when no
        /// numbers are supplied or no server context exists. Any exception from the notification
        /// service becomes a failure whose text ends with the exception message.
        /// </summary>
        public CommandResult<ValidateRxNotificationPhoneNumberResultDto> ValidateSmsPhoneNumber(
            ValidateRxNotificationPhoneNumberDto request)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("ValidateSmsPhoneNumber");

            var result = new ValidateRxNotificationPhoneNumberResultDto();

            // A null request, a null list and an empty list all give the same "supply a phone
            // number" failure.
            if (request == null || request?.RxNotificationPhoneNumbers == null ||
                !request.RxNotificationPhoneNumbers.Any())
            {
                return CommandResult.Failure<ValidateRxNotificationPhoneNumberResultDto>(
                    "Please supply a phone number to validate.");
            }

            // A missing server context is reported as a failure instead of being passed to the
            // notification service.
            if (_dbContextProvider == null || _dbContextProvider.PrmServerContext == null)
            {
                return CommandResult.Failure<ValidateRxNotificationPhoneNumberResultDto>(
                    "Server Context is null.  Cannot validate phone number.");
            }

            try
            {
                // As in GetPatientRxNotificationPhoneNumber, the client util is assigned right
                // before the service call.
                _patientRxNotificationService.CorepointClientUtil = new CorepointDirectClientUtil();
                result.RxNotificationPhoneNumbers = _patientRxNotificationService.CheckSMSCapabilities(
                    _dbContextProvider.PrmServerContext, request.RxNotificationPhoneNumbers);
            }
            catch (Exception exception)
            {
                // The exception text is appended after two spaces, for example "Cannot validate
                // phone number.  Timeout".
                return CommandResult.Failure<ValidateRxNotificationPhoneNumberResultDto>(
                    "Cannot validate phone number.  " + exception.Message);
            }

            return CommandResult.Success(result);
        }

        /// <summary>
        /// Returns true as soon as one entry has a sendable type: electronic, ready, EPCS,
        /// eLearning, print or workflow. An empty list or a list of only other types, such as
        /// refills, gives false.
        /// </summary>
        private bool HasPrescriptionsToPrescribe(IList<PrescriptionQueueDto> list)
        {
            foreach (var prescriptionQueueDto in list)
            {
                switch (prescriptionQueueDto.PrescriptionTransmissionType)
                {
                    case PrescriptionTransmissionTypeEnum.ElectronicPrescription:
                    case PrescriptionTransmissionTypeEnum.Ready:
                    case PrescriptionTransmissionTypeEnum.ErxEpcsPrescription:
                    case PrescriptionTransmissionTypeEnum.ELearning:
                    case PrescriptionTransmissionTypeEnum.Print:
                    case PrescriptionTransmissionTypeEnum.RxWorkflow:
                        return true;
                    default:
                        continue;
                }
            }

            return false;
        }

        /// <summary>
        /// Reports whether the medication's visit holds a pending education form for this SIG. A
        /// form counts when it has a null DALNELIO_ProgramId, has not been printed, is not deleted
        /// and is not an OptimizeRX coupon.
        /// </summary>
        private bool GetMedRelatedEduForms(RelVisitMedication rvm)
        {
            // MedicationSIGUid ties each form to this one medication, so forms for other
            // medications on the same visit are ignored.
            var visitEduForms = rvm.Visit.VisitEduFormVisit.Find(@"MedicationSIGUid={0} AND DALNELIO_ProgramId = null AND PrintedDate = null", rvm.MedicationSIGUid);

            var medRelatedEduFormUids = new List<Guid>();

            foreach (VisitEduForm visitEduForm in visitEduForms)
            {
                if (!visitEduForm.IsDelete && !IsOptimizeRxCoupon(visitEduForm))
                {
                    medRelatedEduFormUids.Add(visitEduForm.VisitEduFormUid);
                }
            }

            return medRelatedEduFormUids.Any();
        }

        /// <summary>
        /// A null form or a form without a name never counts as a coupon.
        /// </summary>
        public bool IsOptimizeRxCoupon(VisitEduForm vef)
        {
            if (vef is null || string.IsNullOrEmpty(vef.Name))
            {
                return false;
            }

            // string.Contains is ordinal and case-sensitive: "OptimizeRX Coupon" matches, while
            // "optimizerx coupon" does not.
            return vef.Name.Contains("OptimizeRX");
        }

        /// <summary>
        /// Runs two independent steps. Any medication with a workflow status first posts an SPO
        /// request, preceded by an ePA request when ePA is Ready. A medication that is ready,
        /// administered, sample-given or revised, and has no patient medication yet, then gets a
        /// new RelPatientMedication linked to it, a second SPO post and an end date on the previous
        /// patient medication. Returns true only when a patient medication was created.
        /// </summary>
        private bool AddVisitMedicationToPatientMedication(RelVisitMedication relVisitMedication, Neo.Core.ObjectContext objectContext, bool haveRpmReferenceUniqulanleRiationSig = false)
        {
            // Send SPO, make sure we have eRx outbound in PRM
            if (relVisitMedication.RxWorkflowStatusUid != Guid.Empty)
            {
                // ePA is requested only for medications whose ePA status is Ready, which Prescribe
                // sets for workflow items in ePA status.
                if (relVisitMedication.ePAStatus == RelVisitMedication.ePAStatuss.Ready)
                {
                    _epaService.SendSpoAndEpaRequest(relVisitMedication);
                }

                SpoInitiation.PostSpoRequest(objectContext, relVisitMedication, Guid.Empty, _dbContextProvider.PrmServerContext);
            }

            // Copy to RelPatientmedication
            if (relVisitMedication.ReadyToPrescribe ||
                relVisitMedication.MedicationSIG.IsAdministered || relVisitMedication.MedicationSIG.IsSampleGiven ||
                relVisitMedication.MedicationSIG.IsRevised)
            {
                // A medication that already has a patient medication is left alone and the method
                // returns false, so a repeated call does not create a duplicate.
                if (relVisitMedication.RelPatientMedicationRelVisitMedication == null ||
                    relVisitMedication.RelPatientMedicationRelVisitMedication.Count == 0)
                {
                    // Both uids are generated up front. medicationSigUid is used only when a
                    // separate SIG is cloned.
                    var relPatientUid = Guid.NewGuid();
                    var medicationSigUid = Guid.NewGuid();

                    var relPatientMedication =
                        new RelPatientMedicationFactory(relVisitMedication.Context).CreateObject(relPatientUid);
                    MedicationSIG medicationSig;

                    // With the default flag, which is what Prescribe uses, the visit medication
                    // and the patient medication share one MedicationSIG object. With true, a
                    // cloned SIG keeps the original creator and creation time.
                    if (!haveRpmReferenceUniqulanleRiationSig)
                    {
                        medicationSig = relVisitMedication.MedicationSIG;
                    }
                    else
                    {
                        medicationSig = new MedicationSIGFactory(relVisitMedication.Context).CreateObject(medicationSigUid);
                        ClonlanleRiationSIGObject(relVisitMedication.MedicationSIG, medicationSig, true, true);
                        medicationSig.CreatedBy = relVisitMedication.MedicationSIG.CreatedBy;
                        medicationSig.CreatedDateTime = relVisitMedication.MedicationSIG.CreatedDateTime;
                    }

                    relPatientMedication.MedicationSIG = medicationSig;
                    relPatientMedication.ActiveDate = relVisitMedication.Visit.VisitDate;
                    relPatientMedication.PatientUid = relVisitMedication.Visit.PatientUid;
                    relPatientMedication.EnteredFromVisitUid = relVisitMedication.Visit.VisitUid;
                    // When the SIG has no provider stored, it falls back to the visit's
                    // prescribing provider.
                    if (relPatientMedication.MedicationSIG.IsDBNullValue("ProviderUid"))
                    {
                        relPatientMedication.MedicationSIG.ProviderUid = relVisitMedication.Visit.ProviderRxUid;
                    }

                    relPatientMedication.RelVisitMedicationUid = relVisitMedication.RelVisitMedicationUid;

                    // The visit SIG's overall dates are set only when it has SIG details. When the
                    // SIG is shared, the call on the next line runs on the same object again.
                    if (relVisitMedication.MedicationSIG != null &&
                        relVisitMedication.MedicationSIG.SIGDetailMedicationSIG != null &&
                        relVisitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0)
                    {
                        SetOverallStartStopDates(relVisitMedication.MedicationSIG);
                    }

                    SetOverallStartStopDates(relPatientMedication.MedicationSIG);

                    // The new patient medication is attached to the visit medication. This is also
                    // what the existence check above sees on a later call.
                    relVisitMedication.RelPatientMedicationRelVisitMedication.Add(relPatientMedication);

                    relPatientMedication.UpdateCompleted();

                    if (relVisitMedication.ePAStatus == RelVisitMedication.ePAStatuss.Ready)
                    {
                        _epaService.SendSpoAndEpaRequest(relVisitMedication);
                    }

                    // The outbound record is matched on both medication and visit. When none
                    // exists, the SPO post gets Guid.Empty.
                    var outbound = (eRxOutbound)new eRxOutboundFactory(objectContext)
                               .FindFirst("RelVisitMedicationUid = {0} and VisitUid = {1}", relVisitMedication.RelVisitMedicationUid, relVisitMedication.Visit.VisitUid);

                    SpoInitiation.PostSpoRequest(objectContext, relVisitMedication, outbound?.eRxOutboundUid ?? Guid.Empty, _dbContextProvider.PrmServerContext);

                    RelPatientMedication rpm;
                    // PreviousData names the patient medication this one replaces. When there is
                    // none, nothing is discontinued.
                    rpm = relVisitMedication.Context.GetObjectFromTable<RelPatientMedication>(relVisitMedication.PreviousData.RelPatientMedicationUid, Neo.Core.ObjectContext.LoadRules.Preferred);

                    if (rpm != null)
                    {
                        // A refill marks the previous entry as refilled, and any other case marks
                        // it as revised.
                        if (relVisitMedication.MedicationSIG.IsRefill)
                        {
                            rpm.MedicationSIG.DiscontinueReasonUid = SystemGuid.DiscontinueReason_Refilled;
                        }
                        else
                        {
                            rpm.MedicationSIG.DiscontinueReasonUid = SystemGuid.DiscontinueReason_Revised;
                        }

                        // The previous entry ends yesterday unless it already ended earlier. A
                        // missing stop date, or one on or after yesterday, is set to yesterday,
                        // while a stop date two days back stays as it is.
                        if (!rpm.MedicationSIG.OverallStopDate.HasValue || rpm.MedicationSIG.OverallStopDate >= DateTime.Today.AddDays(-1))
                        {
                            _sigwriterService.SetEndDate(rpm.MedicationSIG, DateTime.Today.AddDays(-1));
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the EPCSNetMedication signer for one visit's ErxEpcsPrescription entries and
        /// returns null when there are none. Each entry's medication is taken from the visit's own
        /// collection. The pin type comes from the signature DTO, with Default replaced by the
        /// provider's EPCS setting. Credentials are entered for the resolved pin type, and the
        /// entries flagged MarkReadyToePrescribe are ticked as ready on the signer.
        /// </summary>
        private EPCSNetMedication GetEpcsNetMedicationSigner(Visit visit, IEnumerable<PrescriptionQueueDto> prescriptionList, Guid signerUid, EpcsSignatureDto epcsSignature)
        {
            EPCSNetMedication epcsNetSigner = null;
            var markReadyToePrescriptionsList = new List<Guid>();

            var rvmList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();

            var relVismMed = visit.RelVisitMedicationVisit;

            foreach (var prescriptionQueueDto in prescriptionList)
            {
                // Only ErxEpcsPrescription entries reach the signer. Entries of other types in the
                // same visit group are not signed here.
                if (prescriptionQueueDto.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ErxEpcsPrescription)
                {
                    rvmList.Add(relVismMed.First(x => x.RelVisitMedicationUid == prescriptionQueueDto.RelVisitMedicationUid));

                    if (prescriptionQueueDto.MarkReadyToePrescribe)
                    {
                        markReadyToePrescriptionsList.Add(prescriptionQueueDto.RelVisitMedicationUid);
                    }
                }
            }

            if (rvmList.Count > 0)
            {
                // Default is resolved from the current user's EPCS settings, so a caller that
                // sends Default still gets the pin type configured for that provider.
                var pinType = epcsSignature.PinType;

                if (pinType == PinTypeEnum.Default)
                {
                    pinType = _epcsService.GetProviderEpcsSettings(_currentUserContext.CurrentUser.UserId, null).PinType;
                }

                var username = _currentUserContext.CurrentUser.Username;
                var databaseServer = _currentUserContext.CurrentUser.DatabaseServer;
                // Each signer gets a new transaction id, so every visit group signs under its own
                // id.
                var transactionId = Guid.NewGuid();

                var corepointClientUtil = new CorepointDirectClientUtil();

                epcsNetSigner = new EPCSNetMedication(
                    _dbContextProvider.PrmServerContext,
                    _currentUserContext.CurrentUser.ClientId,
                    transactionId.ToString(),
                    pinType,
                    epcsSignature.LoggedOnUserName,
                    epcsSignature.LoggedOnUserDomain,
                    epcsSignature.LoggedOnUserWorkstation,
                    _currentUserContext.CurrentUser.UserId,
                    rvmList,
                    corepointClientUtil);

                // TwoFactor takes both the PIN code and the OTP password, while UsbToken takes
                // only the USB password. Other pin types, such as OneFactor, get no credentials
                // here, and HasAllAuthenticationInput decides later whether that is enough.
                if (pinType == PinTypeEnum.TwoFactor)
                {
                    epcsNetSigner.EnterAuthenticationPin(epcsSignature.OtpPinCode);
                    epcsNetSigner.EnterAuthenticationPassword(epcsSignature.OtpPassword);
                }

                if (pinType == PinTypeEnum.UsbToken)
                {
                    epcsNetSigner.EnterAuthenticationPassword(epcsSignature.UsbPassword);
                }

                // Marks each entry the user flagged as ready on the signer, using the uid as a
                // string key. These medications are the ones Prescribe later finds in
                // MedicationMarkedReadyList.
                foreach (var relVisitMedicationUid in markReadyToePrescriptionsList)
                {
                    epcsNetSigner.ClickCheckBoxMarkReadyEPCS(relVisitMedicationUid.ToString(), true);
                }
            }

            // Null means the visit had no ErxEpcsPrescription entries, and Prescribe skips signing
            // for that visit.
            return epcsNetSigner;
        }

        /// <summary>
        /// Creates an EPCSGold instance for the current user. Unlike LoadPrescribe, it passes the
        /// client util directly, not through CorepointClientUtilFactory, and uses the workstation
        /// from the signature DTO instead of Environment.MachineName.
        /// </summary>
        private EPCSGold GetEpcsGoldSigner(EpcsSignatureDto epcsSignature)
        {
            var username = _currentUserContext.CurrentUser.Username;
            var databaseServer = _currentUserContext.CurrentUser.DatabaseServer;
            var corepointClientUtil = new CorepointDirectClientUtil();

            var gold = new EPCSGold(
                _dbContextProvider.PrmServerContext,
                corepointClientUtil,
                _currentUserContext.CurrentUser.ClientId,
                username,
                databaseServer,
                epcsSignature.LoggedOnUserWorkstation);

            return gold;
        }

        /// <summary>
        /// Chooses one signing provider for a visit group from its ErxEpcsPrescription entries. The
        /// first provider found is used unless a later entry names the current user, who then takes
        /// over. Providers A, current user, C give the current user, and providers null, A give A,
        /// because Empty is still open when A arrives. The result is Guid.Empty when no EPCS entry
        /// has a provider.
        /// </summary>
        private Guid GetSigningProviderId(IEnumerable<PrescriptionQueueDto> prescriptionList)
        {
            var signingProviderUid = Guid.Empty;

            foreach (var prescription in prescriptionList)
            {
                if (prescription.PrescriptionTransmissionType == PrescriptionTransmissionTypeEnum.ErxEpcsPrescription)
                {
                    if (signingProviderUid == Guid.Empty)
                    {
                        signingProviderUid = prescription.ProviderUid ?? Guid.Empty;
                    }
                    else
                    {
                        // if epcsPrescription has our provider, take it over previous prescribers
                        if (prescription.ProviderUid == _currentUserContext.CurrentUser.UserId)
                        {
                            signingProviderUid = prescription.ProviderUid ?? Guid.Empty;
                        }
                    }
                }
            }

            return signingProviderUid;
        }

        /// <summary>
        /// Creates consent documents for newly prescribed medications whose drug names appear in
        /// the user's consent list. Every medication on a visit that is in medList and not yet
        /// consented is marked ConsentCreated, whether or not its drug matches. Each visit with at
        /// least one exact name match gets one document from the configured template.
        /// consentRequired reports whether any document was started. It returns success when
        /// settings, template or names are missing, and fails on the first generation error.
        /// </summary>
        public CommandResult CheckGenerateAndAttachMedicationConsentForm(Neo.Core.ObjectContext objectcontext, List<Visit> visitList, List<RelVisitMedication> medList, out bool consentRequired)
        {
            //get user settings
            _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            var uiUserSettingsUid = _prmCurrentUserSettingsRepository.UserSettingUid;
            consentRequired = false;

            // Guid.Empty means the current user has no UI settings record, so no consent can be
            // configured and the method succeeds.
            if (uiUserSettingsUid != Guid.Empty)
            {
                var userSettings = objectcontext.GetObjectFromTable<ListUserSetting>(uiUserSettingsUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                var medNameList = new List<string>();

                if (userSettings is null)
                {
                    return CommandResult.Success();
                }

                // Drug names come from the Name attribute of each items/item node in the consent
                // XML. Nodes without that attribute are skipped.
                var drugNameList = userSettings.RxConsentMedication.Document.SelectNodes("items/item");

                if (drugNameList is not null)
                {
                    foreach (XmlNode drugNameNode in drugNameList)
                    {
                        var attribute = drugNameNode.Attributes?["Name"];
                        if (attribute is not null)
                        {
                            medNameList.Add(attribute.Value);
                        }
                    }
                }

                // Both a template and at least one drug name are required. An empty list means
                // nothing can match, so no visit is processed.
                if (userSettings.RxConsentFormattingTemplateUid != Guid.Empty && medNameList.Count > 0)
                {
                    //create medication consent
                    var medicationSIGFactory = new MedicationSIGFactory(objectcontext);

                    foreach (var visit in visitList)
                    {
                        var consentFormAdded = false;

                        // Every medication on the visit is checked, but only those in medList
                        // count, which in Prescribe means the ones that just received a patient
                        // medication.
                        foreach (RelVisitMedication rvm in visit.RelVisitMedicationVisit)
                        {
                            if (medList.Contains(rvm) && !rvm.ConsentCreated)
                            {
                                // The flag is set before the name check, so a medication is
                                // considered once even when its drug is not on the list.
                                rvm.ConsentCreated = true;
                                //Check if the drug name is inside the list
                                var medSig = medicationSIGFactory.FindObject(rvm.MedicationSIGUid);

                                if (medNameList.Contains(medSig.DrugName))
                                {
                                    consentFormAdded = true;
                                }
                            }
                        }

                        if (consentFormAdded)
                        {
                            // The attachment type comes from the setting, falling back to the
                            // generated-document type. Only in that fallback case, or when the
                            // setting is that same type, does the template's own non-empty type
                            // override it.
                            var attachmentTypeUid = userSettings.RxConsentAttachmentTypeUid != Guid.Empty ? userSettings.RxConsentAttachmentTypeUid : SystemGuid.AttachmentTypeGeneratedDocument;

                            //get the attachmenttypeuid of the consent template
                            if (attachmentTypeUid == SystemGuid.AttachmentTypeGeneratedDocument)
                            {
                                // A template that cannot be found, or has no type, leaves the
                                // generated-document type in place.
                                var sourceTemplate = new ListFormattingTemplateFactory(objectcontext).FindObject(userSettings.RxConsentFormattingTemplateUid);
                                if (sourceTemplate is not null && sourceTemplate.AttachmentTypeUid != Guid.Empty)
                                {
                                    attachmentTypeUid = sourceTemplate.AttachmentTypeUid;
                                }
                            }

                            var templateUidList = new List<Guid>
                            {
                                userSettings.RxConsentFormattingTemplateUid
                            };

                            // This is set before generation, so a failed generation still reports
                            // that consent was required, although the method then returns a
                            // failure.
                            consentRequired = true;
                            var generateResult = _formGenerateFromTemplateService.GenerateRxConsentFromVisit(objectcontext, templateUidList, visit.VisitUid, attachmentTypeUid, Guid.Empty, visit.PatientUid);

                            if (!generateResult.IsSuccess)
                            {
                                return CommandResult.Failure("Error creating medication consent.");
                            }
                        }
                    }
                }
            }

            return CommandResult.Success();
        }

        /// <summary>
        /// Copies one SIG into another through the sigwriter service, optionally with diagnoses and
        /// problems, while an unload scope for the diagnosis and problem relation types is open.
        /// The using disposes that scope after the clone returns.
        /// </summary>
        public void ClonlanleRiationSIGObject(MedicationSIG oSource, MedicationSIG oTarget, bool cloneDx = false, bool cloneProblems = false)
        {
            var context = oSource.Context;

            // Pull the diagnosis and problem relations into memory while cloning; the unload type also looks at loaded relations and controls its own unload.
            using var unloadObjectContext = new Neo.Core.Util.ObjectContextUnloadType(context, typeof(RelMedicationDiagnosis), typeof(RelMedicationProblem));

            _sigwriterService.ClonlanleRiationSigObject(oSource, oTarget, cloneDx, cloneProblems);
        }

        /// <summary>
        /// Delegates to the sigwriter service. AddVisitMedicationToPatientMedication calls this on
        /// both SIGs before linking the patient medication.
        /// </summary>
        public void SetOverallStartStopDates(MedicationSIG medicationSIG)
        {
            _sigwriterService.SetOverallStartStopDates(medicationSIG);
        }
    }
}
