/*
 * Carries a pharmacy's renewal or change request from its incoming items to queued responses.
 * InitializeRxRefill and SelectRequestedRxRefill fill each item and pick its prescription; the
 * Create… methods write accepted items into a prescription visit as a MedicationSIG and
 * RelVisitMedication; the Send… methods queue a TransmissionOutbound per item through
 * QueueResponse and NewOutbound. The item's own fields carry state between these steps: a
 * non-empty RelVisitMedicationUid stops a second write, a non-empty TransmissionInfo.OrderUid
 * stops a second response, and a response queued after the write can see its visit medication's
 * eRx status. Every object is created in the context of the message, medication or caller passed
 * in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    /// <summary>
    /// The prescriber's answers to the pharmacies' renewal (refill) and change requests, shared by the client, the
    /// REST API and the prescription queue: the prescription visit of the accepted items, the response of each item
    /// queued for the interface engine (a TransmissionOutbound naming the message and the item, REFRES or CHGRES,
    /// built and sent by the corepoint export generators and senders), cancels of e-prescribed medications (CANRX),
    /// the prescriptions waiting in an Rx workflow, and changes of a history medication. Nothing here saves: the
    /// caller's context does.
    /// </summary>
    public class PrescribeClientService : IPrescribeClientService
    {
        /// <summary>
        /// Serializes and deserializes the prescription an item keeps as text (VisitPrescription).
        /// </summary>
        private readonly IPrescribeService _prescribeService;
        /// <summary>
        /// Turns a stored MedicationSIG into sig writer results and back, and copies or ends SIGs.
        /// </summary>
        private readonly ISigwriterService _sigwriterService;

        public PrescribeClientService(IPrescribeService prescribeService, ISigwriterService sigwriterService)
        {
            _prescribeService = prescribeService;
            _sigwriterService = sigwriterService;
        }

        #region Refill (renewal) requests

        /// <summary>
        /// Fills what an incoming item leaves open: the practice's pharmacy of the sending pharmacy, the patient's
        /// medication the prescriber order number names (the outbound prescription of that order number), its SIG and
        /// the prescriber's service site. withReceivedPrescription also keeps the pharmacy's medication as the item's
        /// prescription where the item has none.
        /// </summary>
        public void InitializeRxRefill(Message_Rx_Refill_Request messageRefillRequest, Guid personUid, bool withReceivedPrescription)
        {
            // All lookups for the items use the message's own context.
            ObjectContext context = messageRefillRequest.Context;
            MessageRxRefillData data = messageRefillRequest.MessageDataXML;
            // A message without item data is left untouched.
            if (data == null)
                return;
            bool changed = false;
            for (int index = 0; index < data.RxRefillItems.Count; index++)
            {
                MessageRxRefillData.RxRefillItem item = data.RxRefillItems[index];
                // The lookups run once per item; a later call only tries the received prescription
                // step below.
                if (!item.IsInitialized)
                {
                    // The sending pharmacy arrives as a master pharmacy; the first practice
                    // pharmacy linked to it is used, and the uid stays empty when none is.
                    if (item.PharmacyUid == Guid.Empty && item.MasterPharmacyUid != Guid.Empty)
                        item.PharmacyUid = new ListPharmacyFactory(context).FindFirst("MasterPharmacyUid = {0}", item.MasterPharmacyUid)?.PharmacyUid ?? Guid.Empty;
                    // Matching by order number needs the patient, so an item of an unknown patient
                    // keeps no history medication.
                    if (item.RelPatientMedicationUid == Guid.Empty && personUid != Guid.Empty)
                    {
                        RelPatientMedication rpm = PatientMedicationOfOrder(context, personUid, item.PrescriberOrderNumber);
                        if (rpm != null)
                        {
                            item.RelPatientMedicationUid = rpm.RelPatientMedicationUid;
                            // The SIG uid is taken with the medication so both point at the same
                            // history entry.
                            item.MedicationSIGUid = rpm.MedicationSIGUid;
                        }
                    }
                    // The site comes from the prescriber's default; it stays empty when the
                    // prescriber is not found.
                    if (item.ServiceSiteUid == Guid.Empty && item.ProviderUid != Guid.Empty)
                        item.ServiceSiteUid = new ProviderFactory(context).FindObject(item.ProviderUid)?.DefaultServiceSiteUid ?? Guid.Empty;
                    if (item.RequestProviderUid == Guid.Empty)
                        item.RequestProviderUid = item.ProviderUid;
                    // Mirrors the first two checks of Validate: an item with a prescriber but no
                    // patient (personUid empty) gets CanAccept false.
                    item.CanAccept = item.ProviderUid != Guid.Empty && personUid != Guid.Empty;
                    // Set even when lookups found nothing, so failed lookups are not retried on
                    // later calls.
                    item.IsInitialized = true;
                    changed = true;
                }
                // Runs on every call, initialized or not, for items that still hold no written
                // prescription.
                if (withReceivedPrescription && string.IsNullOrEmpty(item.VisitPrescription))
                {
                    // An unanswered index reads as 0, which selects the pharmacy's dispensed
                    // medication.
                    SigwriterResultsDto received = SelectRequestedRxRefill(context, item, item.AcceptRefillRequestIndex.GetValueOrDefault(), personUid);
                    // Without a drug nothing is stored, and the next call with
                    // withReceivedPrescription tries again.
                    if (received?.Drug != null)
                    {
                        item.VisitPrescription = _prescribeService.SerializeVisitPrescriptionDto(received);
                        changed = true;
                    }
                }
            }
            // SetChanged is raised only when some item was actually filled.
            if (changed)
                data.SetChanged(true);
        }

        /// <summary>
        /// The prescription the pharmacy asks to renew: the patient's medication it names, else the medication of
        /// the request (its dispensed medication for index 0, else the prescribed one). Null when there is neither.
        /// </summary>
        public SigwriterResultsDto SelectRequestedRxRefill(ObjectContext objectContext, MessageRxRefillData.RxRefillItem rxRefillItem, int requestIndex, Guid patientUid)
        {
            if (rxRefillItem == null)
                return null;
            // A linked history medication takes precedence over the medication the pharmacy sent.
            if (rxRefillItem.RelPatientMedicationUid != Guid.Empty)
            {
                RelPatientMedication rpm = new RelPatientMedicationFactory(objectContext).FindObject(rxRefillItem.RelPatientMedicationUid);
                // An empty patientUid skips the ownership check; a medication of another patient
                // falls through to the request's medication.
                if (rpm?.MedicationSIG != null && (patientUid == Guid.Empty || rpm.PatientUid == patientUid))
                {
                    SigwriterResultsDto fromHistory = _sigwriterService.GetSigwriterResultsFromMedication(null, SigWriterType.WriteRx, null, rpm.MedicationSIG);
                    // The result is not tied to any existing visit medication; AddPrescription
                    // later sets the id of the new one.
                    fromHistory.RelVisitMedicationId = null;
                    // The quantity the prescriber entered on the item replaces the SIG's refills.
                    if (rxRefillItem.RefillQuantity.HasValue)
                        fromHistory.RefillQuantity = rxRefillItem.RefillQuantity;
                    return fromHistory;
                }
            }
            var body = rxRefillItem.RxMessageFromRxRefillRequest?.Body;
            // Index 0 takes the dispensed medication and falls back to the prescribed one when
            // none was dispensed; any other index, such as 1, takes the prescribed one.
            RxMedication requested = (requestIndex == 0 ? body?.MedicationDispensed : null) ?? body?.MedicationPrescribed;
            // Returns null when the request names no medication.
            return FromRequestedMedication(objectContext, requested, rxRefillItem.RefillQuantity);
        }

        /// <summary>
        /// The prescription visit of the message's accepted items that have none yet (one visit for all); null when
        /// no item is accepted, so only the responses go out.
        /// </summary>
        public Visit CreateRxRefillMedications(Message_Rx_Refill_Request message, Guid patientGuid, Guid currentUserGuid, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters)
        {
            // The visit is shared across items: the first accepted item creates it with its own
            // prescriber, and later accepted items are added to that same visit.
            Visit visit = null;
            foreach (MessageRxRefillData.RxRefillItem item in message.MessageDataXML.RxRefillItems)
            {
                // An answer of 1 or 2 counts; items already written (RelVisitMedicationUid set)
                // are skipped, so a repeated call writes nothing twice.
                if (IsAccepted(item.AcceptRefillRequest) && item.RelVisitMedicationUid == Guid.Empty)
                    visit = CreateRxRefillMedications(message, item, visit, patientGuid, currentUserGuid, prmServerContext, clientId, consentParameters);
            }
            // Null when no item qualified.
            return visit;
        }

        /// <summary>
        /// Adds the item's prescription (the one the prescriber wrote, else the requested one) to the visit, creating
        /// the prescription visit of the item's prescriber when none is given, and links the item to it.
        /// </summary>
        public Visit CreateRxRefillMedications(Message_Rx_Refill_Request message, MessageRxRefillData.RxRefillItem rxRefillItem, Visit visit, Guid personUid, Guid userId, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters)
        {
            // The prescription the prescriber wrote wins; otherwise the requested one is selected
            // with the item's answered index (0 when unanswered).
            SigwriterResultsDto prescription = _prescribeService.DeserializeVisitPrescriptionDto(rxRefillItem.VisitPrescription)
                ?? SelectRequestedRxRefill(message.Context, rxRefillItem, rxRefillItem.AcceptRefillRequestIndex.GetValueOrDefault(), personUid);
            string error = Validate(personUid, rxRefillItem.ProviderUid, prescription);
            // Validation runs before any object is created, so a failing item adds nothing to the
            // visit.
            if (error != null)
                throw new ApplicationException("Rx Refill does not validate: " + error);

            visit = visit ?? CreatePrescriptionVisit(message.Context, personUid, rxRefillItem.ProviderUid, rxRefillItem.SupervisingProviderUid, rxRefillItem.ServiceSiteUid, userId);
            RelVisitMedication rvm = AddPrescription(visit, prescription, rxRefillItem.PharmacyUid, rxRefillItem.ProviderUid, userId);
            if (rxRefillItem.RelPatientMedicationUid != Guid.Empty)
            {
                // Marks the new SIG as a refill and points its previous data at the history
                // medication it renews.
                rvm.MedicationSIG.IsRefill = true;
                rvm.PreviousData.RelPatientMedicationUid = rxRefillItem.RelPatientMedicationUid;
            }
            rxRefillItem.VisitUid = visit.VisitUid;
            // This uid is what makes the list overload skip the item on later calls.
            rxRefillItem.RelVisitMedicationUid = rvm.RelVisitMedicationUid;
            rxRefillItem.MedicationSIGUid = rvm.MedicationSIGUid;
            rxRefillItem.SubmitByUid = userId;
            message.MessageDataXML.SetChanged(true);
            return visit;
        }

        /// <summary>The responses of the message's answered items that were not sent yet.</summary>
        public void SendRxRefill(Message_Rx_Refill_Request message, Guid patientGuid, Guid currentUserGuid)
        {
            List<MessageRxRefillData.RxRefillItem> items = message.MessageDataXML.RxRefillItems;
            for (int index = 0; index < items.Count; index++)
            {
                // Any answer counts here, a denial (0) included; items handled through the
                // prescription queue or already queued (OrderUid set) are skipped. The index
                // passed is the item's position in the list.
                if (items[index].AcceptRefillRequest.HasValue && !items[index].RxWorkflowProcessed && items[index].TransmissionInfo.OrderUid == Guid.Empty)
                    SendRxRefill(message, items[index], index, false, patientGuid, currentUserGuid);
            }
        }

        /// <summary>
        /// Queues the item's response (REFRES). From the prescription queue the item counts as processed there, and
        /// the message is completed once all its items are.
        /// </summary>
        public void SendRxRefill(Message_Rx_Refill_Request message, MessageRxRefillData.RxRefillItem rxRefillItem, int medIndex, bool fromPrescribeMessageQueue, Guid personUid, Guid userId)
        {
            // Example: item 2 answered 1 gives control XML
            // <TransmissionControl><RxRefillIndex>2</RxRefillIndex></TransmissionControl> and
            // description "Refill Response. Accepted=Yes."; the outbound's foreign object is the
            // message.
            TransmissionOutbound outbound = QueueResponse(message, "REFRES", "RxRefillIndex", medIndex, rxRefillItem.RelVisitMedicationUid, rxRefillItem.ProviderUid, personUid, rxRefillItem.ServiceSiteUid, userId,
                string.Format("Refill Response. Accepted={0}.", IsAccepted(rxRefillItem.AcceptRefillRequest) ? "Yes" : "No"));
            rxRefillItem.SubmitByUid = userId;
            // "N" writes the uid as 32 hex digits with no hyphens.
            rxRefillItem.TransmissionInfo.OrderID = outbound.TransmissionOutboundUid.ToString("N");
            rxRefillItem.TransmissionInfo.OrderUid = outbound.TransmissionOutboundUid;
            // Local time, while the outbound's queue timestamps are UTC.
            rxRefillItem.TransmissionInfo.OrderDateTime = DateTime.Now;
            // Both flags start false and stay so until the outbound's result is recorded.
            rxRefillItem.TransmissionInfo.Processed = false;
            rxRefillItem.TransmissionInfo.Successful = false;
            if (fromPrescribeMessageQueue)
            {
                rxRefillItem.RxWorkflowProcessed = true;
                // The message completes only when every item, not just this one, was processed in
                // the queue, and never twice.
                if (message.MessageDataXML.RxRefillItems.All(x => x.RxWorkflowProcessed) && !message.IsMessageCompleted)
                    message.Complete(userId);
            }
            message.MessageDataXML.SetChanged(true);
        }

        #endregion

        #region Change requests

        /// <summary>
        /// Same flow as the refill overload, with the change request's own sources and flags.
        /// </summary>
        public Visit CreateChangeRxMedications(Message_Electronic_Rx_Change_Request message, MessageChangeRxData.ChangeRxItem changeRxItem, Visit visit, Guid personUid, Guid userId, PRMServerContext prmServerContext, string clientId, ConsentParameters consentParameters)
        {
            // The prescription is sought in order: the written one, the linked history
            // medication's SIG, then the request.
            SigwriterResultsDto prescription = _prescribeService.DeserializeVisitPrescriptionDto(changeRxItem.VisitPrescription);
            if (prescription == null && changeRxItem.RelPatientMedicationUid != Guid.Empty)
            {
                MedicationSIG sig = new RelPatientMedicationFactory(message.Context).FindObject(changeRxItem.RelPatientMedicationUid)?.MedicationSIG;
                // Unlike the refill path, the caller's consent parameters are passed to the sig
                // writer.
                prescription = sig == null ? null : _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, SigWriterType.WriteRx, null, sig);
            }
            if (prescription == null)
            {
                var body = changeRxItem.RxMessageFromChangeRxRequest?.Body;
                // The first medication the pharmacy asks for is used, else the prescribed one;
                // RefillQuantity replaces the message's refills when set.
                prescription = FromRequestedMedication(message.Context, body?.MedicationRequested?.FirstOrDefault() ?? body?.MedicationPrescribed, changeRxItem.RefillQuantity);
            }
            string error = Validate(personUid, changeRxItem.ProviderUid, prescription);
            if (error != null)
                throw new ApplicationException("ChangeRx does not validate: " + error);

            visit = visit ?? CreatePrescriptionVisit(message.Context, personUid, changeRxItem.ProviderUid, changeRxItem.SupervisingProviderUid, changeRxItem.ServiceSiteUid, userId);
            RelVisitMedication rvm = AddPrescription(visit, prescription, changeRxItem.PharmacyUid, changeRxItem.ProviderUid, userId);
            if (changeRxItem.RelPatientMedicationUid != Guid.Empty)
            {
                // A change marks the new SIG revised where a refill marks it IsRefill.
                rvm.MedicationSIG.IsRevised = true;
                rvm.PreviousData.RelPatientMedicationUid = changeRxItem.RelPatientMedicationUid;
            }
            changeRxItem.VisitUid = visit.VisitUid;
            changeRxItem.RelVisitMedicationUid = rvm.RelVisitMedicationUid;
            changeRxItem.MedicationSIGUid = rvm.MedicationSIGUid;
            changeRxItem.SubmitByUid = userId;
            message.MessageDataXML.SetChanged(true);
            return visit;
        }

        /// <summary>Queues the change item's response (CHGRES), as SendRxRefill does for a refill item.</summary>
        public void SendChangeRx(Message_Electronic_Rx_Change_Request message, MessageChangeRxData.ChangeRxItem changeRxItem, int medIndex, bool fromPrescribeMessageQueue, Guid personUid, Guid userId)
        {
            // Example: item 0 answered 0 gives <ChangeRxIndex>0</ChangeRxIndex> and "Change
            // Response. Accepted=No."
            TransmissionOutbound outbound = QueueResponse(message, "CHGRES", "ChangeRxIndex", medIndex, changeRxItem.RelVisitMedicationUid, changeRxItem.ProviderUid, personUid, changeRxItem.ServiceSiteUid, userId,
                string.Format("Change Response. Accepted={0}.", IsAccepted(changeRxItem.AcceptChangeRequest) ? "Yes" : "No"));
            changeRxItem.SubmitByUid = userId;
            changeRxItem.TransmissionInfo.OrderID = outbound.TransmissionOutboundUid.ToString("N");
            changeRxItem.TransmissionInfo.OrderUid = outbound.TransmissionOutboundUid;
            changeRxItem.TransmissionInfo.OrderDateTime = DateTime.Now;
            changeRxItem.TransmissionInfo.Processed = false;
            changeRxItem.TransmissionInfo.Successful = false;
            if (fromPrescribeMessageQueue)
            {
                changeRxItem.RxWorkflowProcessed = true;
                // Checks the change items, not the refill items, before completing the message.
                if (message.MessageDataXML.ChangeRxItems.All(x => x.RxWorkflowProcessed) && !message.IsMessageCompleted)
                    message.Complete(userId);
            }
            message.MessageDataXML.SetChanged(true);
        }

        #endregion

        #region Cancels, pharmacies and the Rx workflow

        /// <summary>Queues the cancel of the e-prescribed medication (CANRX) to the pharmacy, for the prescriber.</summary>
        public void SendCancelRx(RelPatientMedication rpm, Guid pharmacyId, Guid providerId, Guid supervisingProviderId, Guid userId, Guid serviceSiteId)
        {
            // The cancel's data lives in the medication's own XML, so the outbound and the
            // medication refer to each other through OrderUid.
            RelPatientMedicationCancelRxData data = rpm.DataXML;
            data.PharmacyUid = pharmacyId;
            // Master pharmacy and clearinghouse keep their previous values when the pharmacy is
            // not found.
            GetPharmacyBasedIds(pharmacyId, ref data.MasterPharmacyUid, ref data.PharmacyClearinghouseUid, rpm.Context);
            data.ProviderUid = providerId;
            data.SupervisingProviderUid = supervisingProviderId;
            data.SubmitByUid = userId;

            // The foreign object is the patient medication itself, not a message.
            TransmissionOutbound outbound = NewOutbound(rpm.Context, "CANRX", rpm.RelPatientMedicationUid, providerId, rpm.PatientUid, serviceSiteId, userId);
            outbound.Description = "Cancel Rx. Medication='" + rpm.MedicationSIG?.Name + "'.";
            data.TransmissionInfo.OrderID = outbound.TransmissionOutboundUid.ToString("N");
            data.TransmissionInfo.OrderUid = outbound.TransmissionOutboundUid;
            data.TransmissionInfo.OrderDateTime = DateTime.Now;
            data.TransmissionInfo.Processed = false;
            data.SetChanged(true);
        }

        /// <summary>The master pharmacy of the practice's pharmacy and the clearinghouse it is reached through.</summary>
        public void GetPharmacyBasedIds(Guid pharmacyUid, ref Guid masterPharmacyUid, ref Guid pharmacyClearinghouseUid, ObjectContext objectContext)
        {
            // An empty uid skips the lookup, and a miss returns with both ref values unchanged.
            ListPharmacy pharmacy = pharmacyUid == Guid.Empty ? null : new ListPharmacyFactory(objectContext).FindObject(pharmacyUid);
            if (pharmacy == null)
                return;
            masterPharmacyUid = pharmacy.MasterPharmacyUid;
            // The clearinghouse is taken only when the master pharmacy is loaded; otherwise the
            // caller's value stays.
            if (pharmacy.MasterPharmacy != null)
                pharmacyClearinghouseUid = pharmacy.MasterPharmacy.PharmacyClearinghouseUid;
        }

        /// <summary>
        /// The prescriptions to send: those waiting in an Rx workflow (written by someone for the prescriber) are
        /// written again by the current user in a prescription visit of their prescriber, the queued one pointing to
        /// its new one and leaving the workflow; the others are sent as they are.
        /// </summary>
        public List<RelVisitMedication> GetRxWorkflowVisitMedications(ObjectContext objectContext, List<Guid> rvmUidList, string clientId, Guid currentUserUid, string currentUsername, ConsentParameters consentParameters, PRMServerContext prmServerContext, out List<(Guid oldRelVisitMedicationUid, Guid newRelVisitMedicationUid)> rvmUidMappings)
        {
            // The out list is set first, so it is empty rather than null when nothing is
            // rewritten.
            rvmUidMappings = new List<(Guid oldRelVisitMedicationUid, Guid newRelVisitMedicationUid)>();
            var result = new List<RelVisitMedication>();
            // One new visit per patient and prescriber per call: two queued prescriptions of the
            // same pair share a visit.
            var visits = new Dictionary<(Guid patient, Guid provider), Visit>();
            var factory = new RelVisitMedicationFactory(objectContext);
            // A null list is treated as empty.
            foreach (Guid uid in rvmUidList ?? new List<Guid>())
            {
                RelVisitMedication queued = factory.FindObject(uid);
                // Missing or deleted prescriptions appear neither in the result nor in the
                // mappings.
                if (queued == null || queued.IsDelete)
                    continue;
                // Prescriptions outside a workflow, already prescribed, or without a SIG are
                // returned as they are.
                if (queued.RxWorkflowStatusUid == Guid.Empty || queued.Prescribed || queued.MedicationSIG == null)
                {
                    result.Add(queued);
                    continue;
                }

                RelVisitMedicationRxWorkflowData workflow = queued.RxWorkflowXML;
                // With workflow data its prescriber is taken, even when empty; without it, the
                // SIG's; an empty result falls back to the queued visit's ProviderRxUid.
                Guid providerUid = workflow?.ProviderUid ?? queued.MedicationSIG.ProviderUid;
                if (providerUid == Guid.Empty)
                    providerUid = queued.Visit.ProviderRxUid;
                if (!visits.TryGetValue((queued.Visit.PatientUid, providerUid), out Visit visit))
                {
                    // The new visit keeps the queued visit's patient and site, with the workflow's
                    // supervising prescriber or none.
                    visit = CreatePrescriptionVisit(objectContext, queued.Visit.PatientUid, providerUid, workflow?.SupervisingProviderUid ?? Guid.Empty, queued.Visit.ServiceSiteUid, currentUserUid);
                    visits[(queued.Visit.PatientUid, providerUid)] = visit;
                }

                MedicationSIG sig = VisitMedicationSig(objectContext, visit, currentUserUid);
                // The visit and prescriber are assigned after the clone, so these values stand
                // over whatever the clone copied.
                _sigwriterService.ClonlanleRiationSigObject(queued.MedicationSIG, sig, true, true);
                sig.VisitUid = visit.VisitUid;
                sig.ProviderUid = providerUid;
                // The pharmacy changes only when the workflow names one.
                if (workflow?.PharmacyUid != null)
                    sig.PharmacyUid = workflow.PharmacyUid.Value;
                RelVisitMedication written = NewVisitMedication(objectContext, visit, sig, currentUserUid);

                if (workflow != null)
                {
                    // The old prescription's workflow data records its replacement, which is
                    // flagged for saving.
                    workflow.ChangedToRelVisitMedicationUid = written.RelVisitMedicationUid;
                    workflow.SetChanged(true);
                }
                // Removal happens after the new prescription exists, so each rewrite ends with the
                // old one deleted.
                RemoveRxWorkflow(queued, currentUsername, currentUserUid);
                // Old to new uid pairs let the caller follow each replaced prescription.
                rvmUidMappings.Add((queued.RelVisitMedicationUid, written.RelVisitMedicationUid));
                result.Add(written);
            }
            return result;
        }

        /// <summary>The queued prescription leaves the Rx workflow and is deleted from its visit.</summary>
        public void RemoveRxWorkflow(RelVisitMedication relVisitMedication, string currentUserName, Guid currentUserId)
        {
            // Clearing the status takes it out of the workflow; IsDelete makes
            // GetRxWorkflowVisitMedications skip it later.
            relVisitMedication.RxWorkflowStatusUid = Guid.Empty;
            relVisitMedication.IsDelete = true;
            relVisitMedication.LastModifiedByUid = currentUserId;
            relVisitMedication.LastModifiedDate = DateTime.Now;
        }

        #endregion

        #region Changes of a history medication

        /// <summary>The history medication's SIG as the sig writer's starting point of its change.</summary>
        public CommandResult<StartChangeFromHistoryOnlyResponseDto> StartChangePrescriptionFromHistoryOnly(ObjectContext objectContext, Guid patientId, Guid visitId, Guid relPatientMedicationId, Guid userId, ConsentParameters consentParameters)
        {
            RelPatientMedication rpm = new RelPatientMedicationFactory(objectContext).FindObject(relPatientMedicationId);
            // A medication of another patient, or one without a SIG, fails with the same message
            // as a missing one.
            if (rpm == null || rpm.PatientUid != patientId || rpm.MedicationSIG == null)
                return CommandResult.Failure<StartChangeFromHistoryOnlyResponseDto>("relPatientMedicationId is invalid");
            SigwriterResultsDto prescription = _sigwriterService.GetSigwriterResultsFromMedication(consentParameters, SigWriterType.WriteRx, null, rpm.MedicationSIG);
            // The starting point is not bound to an existing visit medication.
            prescription.RelVisitMedicationId = null;
            return CommandResult.Success(new StartChangeFromHistoryOnlyResponseDto { Prescription = prescription });
        }

        /// <summary>
        /// Records the change in the patient's medication history only (no prescription is sent): the medication
        /// takes a new, revised SIG written from the sig writer's results in the visit, and the old SIG ends today.
        /// </summary>
        public CommandResult<ChangePrescriptionFromHistoryOnlyResponseDto> ChangePrescriptionFromHistoryOnly(ObjectContext objectContext, Guid patientId, Guid changeRxVisitId, Guid relPatientMedicationId, Guid userId, SigwriterResultsDto sigWriterResults, ConsentParameters consentParameters, PRMServerContext prmServerContext, string clientId, CorepointDirectClientUtil corepointDirectClientUtil)
        {
            RelPatientMedication rpm = new RelPatientMedicationFactory(objectContext).FindObject(relPatientMedicationId);
            if (rpm == null || rpm.PatientUid != patientId || rpm.MedicationSIG == null)
                return CommandResult.Failure<ChangePrescriptionFromHistoryOnlyResponseDto>("relPatientMedicationId is invalid");
            // A result without a drug is refused before anything is created.
            if (sigWriterResults?.Drug == null)
                return CommandResult.Failure<ChangePrescriptionFromHistoryOnlyResponseDto>("The prescription names no drug.");

            MedicationSIG previous = rpm.MedicationSIG;
            // An empty visit id gives a SIG with an empty VisitUid.
            Visit visit = changeRxVisitId == Guid.Empty ? null : objectContext.GetObjectFromTable<Visit>(changeRxVisitId);
            MedicationSIG sig = VisitMedicationSig(objectContext, visit, userId);
            // Prescriber and pharmacy are copied from the old SIG before the results are written
            // into the new one.
            sig.ProviderUid = previous.ProviderUid;
            sig.PharmacyUid = previous.PharmacyUid;
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.WriteRx, sigWriterResults, sig, userId);
            sig.IsRevised = true;
            // The old SIG is kept and only ended today, so the history shows both.
            _sigwriterService.SetEndDate(previous, DateTime.Today);
            // The medication now points at the new SIG; the response returns both ids.
            rpm.MedicationSIGUid = sig.MedicationSIGUid;
            rpm.LastModifiedByUid = userId;
            return CommandResult.Success(new ChangePrescriptionFromHistoryOnlyResponseDto { RelPatientMedicationId = rpm.RelPatientMedicationUid, MedicationSigId = sig.MedicationSIGUid });
        }

        #endregion

        #region Helpers

        /// <summary>An answer of 1 (as requested) or 2 (with changes) accepts; 0 or none denies.</summary>
        private static bool IsAccepted(int? answer)
        {
            // Any positive value accepts; zero, negatives and no answer deny.
            return answer.HasValue && answer.Value > 0;
        }

        /// <summary>
        /// Returns the first failing check in the order patient, prescriber, drug: with patient and
        /// prescriber both empty the message is "no patient is selected."; null when all pass.
        /// </summary>
        private static string Validate(Guid patientUid, Guid providerUid, SigwriterResultsDto prescription)
        {
            if (patientUid == Guid.Empty)
                return "no patient is selected.";
            if (providerUid == Guid.Empty)
                return "no prescriber is selected.";
            if (prescription?.Drug == null)
                return "no medication is prescribed.";
            return null;
        }

        /// <summary>The patient's medication written by the outbound prescription of the prescriber order number.</summary>
        private static RelPatientMedication PatientMedicationOfOrder(ObjectContext context, Guid personUid, string prescriberOrderNumber)
        {
            // Without an order number there is nothing to match.
            if (string.IsNullOrEmpty(prescriberOrderNumber))
                return null;
            eRxOutbound order = new eRxOutboundFactory(context).FindFirst("OrderNumber = {0}", prescriberOrderNumber);
            // An outbound whose RelVisitMedicationUid column is DBNull links to no visit
            // medication.
            if (order == null || order.IsDBNullValue("RelVisitMedicationUid"))
                return null;
            // Restricted to the patient, so another patient's medication of the same visit
            // medication is not returned.
            return new RelPatientMedicationFactory(context).FindFirst("PatientUid = {0} AND RelVisitMedicationUid = {1}", personUid, order.RelVisitMedicationUid);
        }

        /// <summary>The sig writer's results for a medication the pharmacy sent: its drug, quantity, days, directions and refills.</summary>
        private static SigwriterResultsDto FromRequestedMedication(ObjectContext context, RxMedication requested, short? refillQuantity)
        {
            if (requested == null)
                return null;
            // MedId falls back to 0 when it cannot be resolved; name and description both take the
            // drug description. Example: refillQuantity 3 over a message's 2 gives 3; null gives
            // 2.
            return new SigwriterResultsDto
            {
                Drug = new DrugDto
                {
                    MedId = requested.GetMedId(context) ?? 0,
                    Name = requested.GetDrugDescription(),
                    Description = requested.GetDrugDescription(),
                    Ndc = requested.GetNDC(),
                    RxNormCode = requested.GetRxNorm(),
                    Strength = requested.GetStrength(),
                    StrengthUnits = requested.GetStrengthUnits()
                },
                Instruction = new SigwriterInstructionDto
                {
                    Days = requested.GetDaysSupply(),
                    TotalQuantity = requested.GetQuantity()
                },
                Problems = new List<AppService.Core.Models.Patients.PatientProblemDiagnosisDto>(),
                RefillQuantity = refillQuantity ?? requested.GetRefillQuantity()
            };
        }

        /// <summary>A prescription visit of the patient with the prescriber, today, at the site (the prescriber's own when none).</summary>
        private static Visit CreatePrescriptionVisit(ObjectContext context, Guid patientUid, Guid providerUid, Guid supervisingProviderUid, Guid serviceSiteUid, Guid userId)
        {
            Visit visit = new VisitFactory(context).CreateObject();
            visit.PatientUid = patientUid;
            visit.VisitDate = DateTime.Now;
            visit.ProviderUid = providerUid;
            Provider provider = new ProviderFactory(context).FindObject(providerUid);
            // The given site wins, else the prescriber's default, else empty.
            visit.ServiceSiteUid = serviceSiteUid != Guid.Empty ? serviceSiteUid : provider?.DefaultServiceSiteUid ?? Guid.Empty;
            visit.FinancialCenterUid = provider?.FinancialCenterUid ?? Guid.Empty;
            visit.SupervisingProviderUid = supervisingProviderUid;
            // The account is set only when the patient's main account can be reached.
            Account account = visit.Patient?.Person?.MainAccount;
            if (account != null)
                visit.AccountUid = account.AccountUid;
            visit.LastModifiedByUid = userId;
            visit.LastModifiedDate = DateTime.Now;
            return visit;
        }

        private RelVisitMedication AddPrescription(Visit visit, SigwriterResultsDto prescription, Guid pharmacyUid, Guid providerUid, Guid userId)
        {
            ObjectContext context = visit.Context;
            // The SIG gets prescriber and pharmacy before the results are written into it.
            MedicationSIG sig = VisitMedicationSig(context, visit, userId);
            sig.ProviderUid = providerUid;
            sig.PharmacyUid = pharmacyUid;
            _sigwriterService.PopulatlanleRiationFromSigwriterResults(SigWriterType.WriteRx, prescription, sig, userId);
            RelVisitMedication rvm = NewVisitMedication(context, visit, sig, userId);
            // Writes the new uid back into the caller's prescription, so it now names the new
            // visit medication.
            prescription.RelVisitMedicationId = rvm.RelVisitMedicationUid;
            return rvm;
        }

        private static MedicationSIG VisitMedicationSig(ObjectContext context, Visit visit, Guid userId)
        {
            MedicationSIG sig = new MedicationSIGFactory(context).CreateObject();
            // Every flag starts false; callers set IsRefill or IsRevised afterwards where needed.
            sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = sig.IsRevised = false;
            sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
            sig.UserDefined = 0;
            // A null visit leaves the SIG without a visit.
            sig.VisitUid = visit?.VisitUid ?? Guid.Empty;
            sig.CreatedBy = userId;
            sig.CreatedDateTime = DateTime.Now;
            sig.LastModifiedByUid = userId;
            sig.LastModifiedDate = DateTime.Now;
            return sig;
        }

        private static RelVisitMedication NewVisitMedication(ObjectContext context, Visit visit, MedicationSIG sig, Guid userId)
        {
            // The key is generated here, so callers can store RelVisitMedicationUid on items and
            // mappings before anything is saved.
            RelVisitMedication rvm = new RelVisitMedicationFactory(context).CreateObject(Guid.NewGuid());
            rvm.VisitUid = visit.VisitUid;
            rvm.MedicationSIGUid = sig.MedicationSIGUid;
            rvm.LastModifiedByUid = userId;
            rvm.LastModifiedDate = DateTime.Now;
            return rvm;
        }

        /// <summary>
        /// The response of one item of the message, queued for the interface engine: the control XML names the
        /// item; a prescription waiting for its EPCS signature waits with it.
        /// </summary>
        private static TransmissionOutbound QueueResponse(Message message, string transmissionType, string indexName, int index, Guid relVisitMedicationUid, Guid providerUid, Guid patientUid, Guid serviceSiteUid, Guid userId, string description)
        {
            TransmissionOutbound outbound = NewOutbound(message.Context, transmissionType, message.MessageUid, providerUid, patientUid, serviceSiteUid, userId);
            // The tag name is the index name: RxRefillIndex with index 1 gives
            // <TransmissionControl><RxRefillIndex>1</RxRefillIndex></TransmissionControl>.
            outbound.TransmissionControlXML = string.Format("<TransmissionControl><{0}>{1}</{0}></TransmissionControl>", indexName, index);
            outbound.Description = description;
            // An item without a visit medication keeps the ReadyToTransmit status set by
            // NewOutbound.
            RelVisitMedication rvm = relVisitMedicationUid == Guid.Empty ? null : new RelVisitMedicationFactory(message.Context).FindObject(relVisitMedicationUid);
            if (rvm != null && rvm.eRxStatusUid == SystemGuid.eRxEPCSGold0SignatureRequiredUid)
                outbound.Status = TransmissionOutboundBase.Statuss.AwaitingDoctorsApprovalForAS;
            return outbound;
        }

        private static TransmissionOutbound NewOutbound(ObjectContext context, string transmissionType, Guid foreignObjectUid, Guid providerUid, Guid patientUid, Guid serviceSiteUid, Guid userId)
        {
            TransmissionOutbound outbound = new TransmissionOutboundFactory(context).CreateObject();
            outbound.TransmissionType = transmissionType;
            outbound.ForeignObjectUid = foreignObjectUid;
            // Ready at once: zero attempts and the next attempt at the current UTC time, while
            // LastModifiedDate is local time.
            outbound.Status = TransmissionOutboundBase.Statuss.ReadyToTransmit;
            outbound.NumberOfTransmissionAttempts = 0;
            outbound.EnqueuedTimestamp = DateTime.UtcNow;
            outbound.NextSendAttempt = DateTime.UtcNow;
            outbound.ProviderUid = providerUid;
            outbound.PatientUid = patientUid;
            outbound.ServiceSiteUid = serviceSiteUid;
            outbound.LastModifiedByUid = userId;
            outbound.LastModifiedDate = DateTime.Now;
            return outbound;
        }

        #endregion
    }
}
