/*
 * Loads and saves refill-request messages in two storage shapes. Legacy messages keep their
 * medications as MessageRxRefillMedication rows, while RxRefillRequestMessageType messages keep
 * them as RxRefillItems in the message's XML data. Get calls LoadRxRefillMessage, which picks the
 * shape from the message subtype or type and passes the result to the entity factory. SaveEntity
 * opens a transactional context and routes by message type to UpdateMessageFromEntity or
 * UpdateMessageFromEntityV2. On completion, the V2 path creates visit medications, may sign
 * controlled drugs, checks ERx results, sends the refill response and sends EPA requests. Each
 * lookup helper opens its own default context and maps the loaded object to a value type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using cyviRix.EPCS;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.MobileLogging;
using AppService.Core.Models.Common;
using AppService.Core.Models.EPCS;
using AppService.Core.Repositories.Medication;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.Core.Models.Medication;
using AppService.Frameworks.Core.Extensions;
using AppService.DomainLayer.Visits.Values;
using Neo.Core;
using Neo.Core.Util;
using Neo.Extensions;
using static AppService.DomainLayer.Messages.Common.Entities.MessageEntityBase;

namespace AppService.DomainLayer.Messages.RxRefillMessages
{
    /// <summary>
    /// Repository for RxRefillMessageEntity. It reuses the base class's message loading and common
    /// field updates, and adds the refill-specific child data for both message shapes.
    /// </summary>
    public class RxRefillMessageEntityRepository : MessageEntityRepositoryBase<RxRefillMessageEntity>, IRxRefillMessageEntityRepository
    {
        /// <summary>
        /// Turns the loaded message, legacy or V2, into an entity in Get.
        /// </summary>
        private readonly IRxRefillMessageEntityFactory _rxRefillMessageEntityFactory;
        /// <summary>
        /// Used by the V2 path to initialize refill items, create visit medications, send the
        /// refill response and resolve pharmacy-based ids.
        /// </summary>
        private readonly cyviRix.FrameworkBO.Services.NCPDP.IPrescribeClientService _prescribeClientService;
        /// <summary>
        /// Marks a visit's medications ready to prescribe and serializes sigwriter results into a
        /// refill item.
        /// </summary>
        private readonly cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService _prescribeService;
        private readonly IDrugRepository _drugRepository;
        private readonly IEpaService _epaService;
        private readonly FrameworkBO.Server.Interfaces.Security.ISecurityService _securityService;

        /// <summary>
        /// Response text used on a completed legacy message when at least one medication was
        /// accepted.
        /// </summary>
        const string PrescribedMessage = "Refill(s) processed!  Please let the patient/pharmacy know.";
        /// <summary>
        /// Response text used when no medication was accepted.
        /// </summary>
        const string DeniedMessage = "Refill(s) denied!  Please let the patient/pharmacy know.";

        public RxRefillMessageEntityRepository(
            IDBContextProvider dbContextProvider, 
            IValidator<RxRefillMessageEntity> validator,
            IRxRefillMessageEntityFactory rxRefillMessageEntityFactory,
            ICurrentUserContext currentUserContext,
            cyviRix.FrameworkBO.Services.NCPDP.IPrescribeClientService prescribeClientService,
            cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService prescribeService,
            IDrugRepository drugRepository,
            IEpaService epaService,
            FrameworkBO.Server.Interfaces.Security.ISecurityService securityService
            ) : base(dbContextProvider, validator, currentUserContext)
        {
            _rxRefillMessageEntityFactory = rxRefillMessageEntityFactory;
            _prescribeClientService = prescribeClientService;
            _prescribeService = prescribeService;
            _drugRepository = drugRepository;
            _epaService = epaService;
            _securityService = securityService;
        }

        /// <summary>
        /// Returns null both when the message is not found and when it is neither a legacy refill
        /// subtype nor a refill-request type. The factory runs inside the using block because the
        /// context is disposed afterwards.
        /// </summary>
        public override RxRefillMessageEntity Get(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRefillMessageRepo"))
            {
                var loadedMessage = LoadRxRefillMessage(id, objectContext);
                if (loadedMessage == null) return null;

                return _rxRefillMessageEntityFactory.FromMessage(loadedMessage);
            }
        }

        public override CommandResult SaveEntity(RxRefillMessageEntity entity)
        {
            // Nothing reaches the store until SaveChanges below runs, so an early return leaves
            // the tracked changes unsaved.
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("RxRefillMessageRepo").AuditDescription("Saving message"))
            {
                // A null MessageType falls through to the legacy branch.
                if (entity.MessageType?.Id == SystemGuid.RxRefillRequestMessageType)
                {
                    // V2 messages can only be updated here, so a New entity fails before anything
                    // is read or changed.
                    if (entity.State == Frameworks.DomainModels.DomainModels.EntityState.New)
                    {
                        return CommandResult.Failure("Creation not supported for RxRefillRequestMessage");
                    }

                    var messageV2 = objectContext.GetObject<Message_Rx_Refill_Request>(entity.Id);
                    var result = UpdateMessageFromEntityV2(messageV2, entity, objectContext);
                    // A failed V2 update returns without calling SaveChanges.
                    if (!result.IsSuccess)
                    {
                        return result;
                    }
                }
                else
                {
                    // A new legacy message is created with the entity's own Id as its key;
                    // otherwise the existing message is loaded.
                    var message = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ?
                        objectContext.CreateObject<Message>(entity.Id) :
                        GetMessage(entity.Id, objectContext);

                    UpdateMessageFromEntity(message, entity, objectContext);
                }

                objectContext.SaveChanges();

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Builds an EPCS signer only for the visit's controlled-drug medications. It returns null
        /// when the entity carries no EpcsSignature or the visit has no controlled drug, and the
        /// caller then skips signing. Example: a visit with three medications, one of them
        /// controlled, yields a signer over that one medication and a single ready-mark call.
        /// </summary>
        private EPCSNetMedication GetEpcsNetMedicationSignerForRefillV2(RxRefillMessageEntity entity, Visit visit)
        {
            EpcsSignatureDto epcsModel = entity.EpcsSignature;

            if (epcsModel == null) return null;

            EPCSNetMedication epcsNetMedication = null;
            List<Guid> relVisitMedicationUids = new List<Guid>();

            var listRelVisitMedication = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
            foreach (RelVisitMedication relVisitMedication in visit.RelVisitMedicationVisit)
            {
                if (!relVisitMedication.MedicationSIG.IsControlledDrug)
                {
                    continue;
                }

                listRelVisitMedication.Add(relVisitMedication);
                relVisitMedicationUids.Add(relVisitMedication.RelVisitMedicationUid);
            }

            if (listRelVisitMedication.Count > 0)
            {
                // A fresh random encounter id is made on every call; nothing in this method stores
                // it.
                var encounterCMW = Guid.NewGuid();
                CorepointDirectClientUtil corepointDirectClientUtil = new CorepointDirectClientUtil();
                epcsNetMedication = new EPCSNetMedication(_dbContextProvider.PrmServerContext, _currentUserContext.CurrentUser.ClientId, encounterCMW.ToString(), epcsModel.PinType, epcsModel.LoggedOnUserName, epcsModel.LoggedOnUserDomain, epcsModel.LoggedOnUserWorkstation, _currentUserContext.CurrentUser.UserId, listRelVisitMedication, corepointDirectClientUtil);
                // OTP needs both a PIN and a password; a USB token needs only a password; any
                // other pin type enters no authentication input here.
                if (epcsModel.PinType == PinTypeEnum.Otp)
                {
                    epcsNetMedication.EnterAuthenticationPin(epcsModel.OtpPinCode);
                    epcsNetMedication.EnterAuthenticationPassword(epcsModel.OtpPassword);
                }

                if (epcsModel.PinType == PinTypeEnum.Usb)
                {
                    epcsNetMedication.EnterAuthenticationPassword(epcsModel.UsbPassword);
                }

                // Marks each collected controlled medication ready, in the order the visit listed
                // them.
                foreach (Guid relVisitMedicationUid in relVisitMedicationUids)
                {
                    epcsNetMedication.ClickCheckBoxMarkReadyEPCS(relVisitMedicationUid.ToString());
                }
            }

            return epcsNetMedication;
        }

        /// <summary>
        /// Legacy save. It creates the MessageRxRefill child when missing and writes the header
        /// fields. It then adds, updates or deletes medication rows to match the entity's change
        /// tracking. On completion it may generate a response message.
        /// </summary>
        protected override void UpdateMessageFromEntity(Message message, RxRefillMessageEntity entity, ObjectContext objectContext)
        {
            var messageRxRefill = message.MessageRxRefillMessage;
            if (messageRxRefill == null)
            {
                messageRxRefill = objectContext.CreateObject<MessageRxRefill>();
                messageRxRefill.MessageUid = message.MessageUid;
            }

            // Body is set before the base update, while the remaining refill fields are written
            // after it.
            messageRxRefill.Body = entity.Body;

            base.UpdateMessageFromEntity(message, entity, objectContext);

            // Missing provider, pharmacy or service site is stored as Guid.Empty rather than left
            // unchanged.
            messageRxRefill.ProviderUid = entity.Provider != null ? entity.Provider.Id : Guid.Empty;
            messageRxRefill.PharmacyUid = entity.Pharmacy != null ? entity.Pharmacy.Id : Guid.Empty;
            messageRxRefill.RefillQuantity = entity.RefillQuantity;
            messageRxRefill.DAWNull = entity.DispenseAsWritten;
            messageRxRefill.ServiceSiteUid = entity.ServiceSite != null ? entity.ServiceSite.Id : Guid.Empty;
            messageRxRefill.LastModifiedDate = DateTime.UtcNow;
            messageRxRefill.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

            // Clearing the visit on the entity also deletes the attached visit object, not just
            // the link.
            if (entity.Visit == null)
            {
                if (messageRxRefill.Visit != null) messageRxRefill.Visit.Delete();
                messageRxRefill.VisitUid = Guid.Empty;
            }
            else
            {
                messageRxRefill.VisitUid = entity.Visit.Id;
            }

            // Snapshot of the existing child rows, used to look up updated and removed medications
            // by id.
            var currentMedications = messageRxRefill.MessageRxRefillMedicationMessageRxRefill.Cast<MessageRxRefillMedication>().ToList();

            // Added medications always get a new row keyed by the entity item's Id. The Select is
            // deferred, so the rows are created only when ToList runs below, after the removals.
            var added = entity.Medications.AddedEntities
                .ExceptNulls()
                .Select(x => Tuple.Create(x, objectContext.CreateObject<MessageRxRefillMedication>(x.Id)));

            // An updated medication reuses the matching existing row; if none matches, a new row
            // with that id is created.
            var updated =
                entity.Medications.UpdatedEntities
                    .ExceptNulls()
                    .Select(x =>
                        Tuple.Create(x,
                            currentMedications.FirstOrDefault(y => y.MessageRxRefillMedicationUid == x.Id) ??
                            objectContext.CreateObject<MessageRxRefillMedication>(x.Id)));

            // Removed ids that match no existing row are dropped by the second ExceptNulls, so
            // removing an unknown medication is a no-op.
            entity.Medications.RemovedEntities
                .ExceptNulls()
                .Select(x => currentMedications.FirstOrDefault(y => y.MessageRxRefillMedicationUid == x.Id))
                .ExceptNulls()
                .ToList()
                .ForEach(x => x.Delete());

            // Both added and updated rows receive the same field copy.
            added
                .Concat(updated)
                .ToList()
                .ForEach(x =>
                {
                    x.Item2.MessageRxRefillUid = message.MessageUid;
                    x.Item2.MedicationRequested = x.Item1.MedicationRequested;
                    // The visit medication link is kept only when the refill is accepted; a denied
                    // item stores Guid.Empty even if a visit medication is set.
                    x.Item2.RelVisitMedicationUid = x.Item1.VisitMedication != null && x.Item1.AcceptRefillRequest  ?
                        x.Item1.VisitMedication.Id : 
                        Guid.Empty;
                    x.Item2.RelPatientMedicationUid = x.Item1.PatientMedication != null ? x.Item1.PatientMedication.Id : Guid.Empty;
                    // The boolean is stored as a short: true becomes 1 and false becomes 0.
                    x.Item2.AcceptRefillRequest = Convert.ToInt16(x.Item1.AcceptRefillRequest);
                    x.Item2.RequestComment = x.Item1.RequestComment;
                    x.Item2.ResponseComment = x.Item1.ResponseComment;
                    x.Item2.LastModifiedDate = DateTime.UtcNow;
                    x.Item2.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                });

            if (entity.Status == MessageStatus.Complete)
            {
                // The check looks at all medications on the entity, not only the changed ones.
                // Example: two medications with one accepted gives PrescribedMessage.
                var anyAccepted = entity.Medications.ExceptNulls().Any(x => x.AcceptRefillRequest);

                // Without a completion receiver, no response message is generated at all.
                if (entity.CompletionResponseReceiver != null)
                {
                    var responseMessage = anyAccepted ? PrescribedMessage : DeniedMessage;
                    messageRxRefill.GenerateResponseMessage(_currentUserContext.CurrentUser.UserId, entity.CompletionResponseReceiver.Id, responseMessage);
                }
            }
        }

        /// <summary>
        /// V2 save. It rewrites each XML refill item from its entity item. When the status is
        /// Complete, it either sends the refill directly or, if a visit was created, checks the
        /// Sign permission, signs controlled drugs, requires successful ERx for every medication,
        /// completes the visit, sends the refill and requests EPA. Any failure returns a
        /// CommandResult.Failure instead of throwing.
        /// </summary>
        protected CommandResult UpdateMessageFromEntityV2(Message_Rx_Refill_Request message, RxRefillMessageEntity entity, ObjectContext objectContext)
        {
            base.UpdateMessageFromEntity(message, entity, objectContext);

            var data = message.MessageDataXML;
            var rxRefillItems = data.RxRefillItems;
            entity.Medications
                .OfType<RxRefillMedicationItemV2>()
                .ToList()
                .ForEach(medItem =>
                {
                    // Items whose Index is not below the stored item count are skipped. The source
                    // item is updated in place and written back into its slot.
                    if (medItem.Index < rxRefillItems.Count)
                    {
                        var updatedRxRefillItem = medItem.SourceRxRefillItem;

                        UpdateRefillItemFromEntity(medItem, updatedRxRefillItem, entity, objectContext);
                        rxRefillItems[medItem.Index] = updatedRxRefillItem;
                    }
                });
            // The XML data is flagged as changed even when no item was updated.
            data.SetChanged(true);

            if (entity.Status == MessageStatus.Complete)
            {
                var consentParameters = _drugRepository.GetConsentParameters();
                var currentUserGuid = _currentUserContext.CurrentUser.UserId;
                // A missing patient is passed on as Guid.Empty.
                var patientGuid = entity.Patient?.Id ?? Guid.Empty;

                // When no visit comes back, only SendRxRefill runs, with no permission check,
                // signing or ERx verification.
                var visit = _prescribeClientService.CreateRxRefillMedications(message, patientGuid, currentUserGuid, _dbContextProvider.PrmServerContext, _currentUserContext.CurrentUser.ClientId, consentParameters);
                if (visit != null)
                {
                    // The Sign permission is checked only after CreateRxRefillMedications has
                    // already been called.
                    if (!_securityService.IsAllowed(currentUserGuid, Permission.Sign))
                    {
                        return CommandResult.Failure(Permission.Sign.NotAuthorized());
                    }

                    // Signing happens only when the visit holds controlled drugs and a signature
                    // was supplied. If the signer lacks any authentication input, the save fails.
                    var epcsNetMedication = GetEpcsNetMedicationSignerForRefillV2(entity, visit);
                    if (epcsNetMedication != null)
                    {
                        if (epcsNetMedication.HasAllAuthenticationInput)
                        {
                            try
                            {
                                epcsNetMedication.Sign();
                            }
                            catch (EPCSNetSignatureException ex)
                            {
                                // The exception message prefix tells OTP and HID failures apart.
                                // Any other signature failure is logged, and its own message is
                                // returned.
                                if (ex.Message.StartsWith("OTP Exception"))
                                {
                                    return CommandResult.Failure("OTP Authentication failed. Please enter the correct OTP password and PIN code.");
                                }

                                if (ex.Message.StartsWith("HID Exception"))
                                {
                                    return CommandResult.Failure("HID Authentication failed.");
                                }

                                MobileLogger.Current.Error("Non-OTP EPCS Net Signature Exception", ex);
                                return CommandResult.Failure(ex.Message);
                            }
                            catch (Exception ex)
                            {
                                MobileLogger.Current.Error("An unexpected error has occurred while attempting to sign the medication.", ex);
                                return CommandResult.Failure(
                                    "An unexpected error has occurred while attempting to sign the medication.");
                            }

                            // Finish runs only after Sign completed without an exception.
                            epcsNetMedication.Finish();
                        }
                        else
                        {
                            return CommandResult.Failure("Digital Signature required to process Refill Response");
                        }
                    }
                    // Every medication returned by MarkReadyToPrescribe must have a successful eRx
                    // status. All failures are collected, so the result lists each failing
                    // medication at once.
                    var listRelVisitMedication = _prescribeService.MarkReadyToPrescribe(visit);
                    ValidationResults errors = new ValidationResults();
                    foreach (RelVisitMedication relVisitMedication in listRelVisitMedication)
                    {
                        var eRxStatusUid = (Guid?)relVisitMedication?.eRxStatus?.eRxStatusUid;

                        if (!RelVisitMedication.WasSuccessfullyEPrescribed(eRxStatusUid))
                        {
                            // The display name falls back from Name to DrugName, and a missing
                            // status is shown as the text "null".
                            var medicationName = relVisitMedication?.MedicationSIG?.Name ?? relVisitMedication?.MedicationSIG?.DrugName;
                            errors.Errors.Add(new ValidationResult($"ERx was not successful for '{medicationName}'. ERx status is: '{relVisitMedication?.eRxStatus?.Name ?? "null"}'."));
                        }
                    }

                    if (!errors.IsValid)
                    {
                        return CommandResult.Failure(errors);
                    }

                    visit.IsCompleted = true;
                    // An existing CompletedDate is kept; the date is set only when the column is
                    // DB null.
                    if (visit.IsDBNullValue(nameof(visit.CompletedDate)))
                    {
                        visit.CompletedDate = DateTime.Now;
                    }

                    // The refill is sent only after every medication passed the ERx check and the
                    // visit was marked completed.
                    _prescribeClientService.SendRxRefill(message, patientGuid, currentUserGuid);

                    foreach (var refillItem in rxRefillItems)
                    {
                        // An EPA request is sent for each item linked to a visit medication that
                        // can be found in this context.
                        if (refillItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            var updatedRelVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(refillItem.RelVisitMedicationUid);
                            if (updatedRelVisitMedication != null) _epaService.SendEpaRequest(updatedRelVisitMedication);
                        }
                    }
                }
                else
                {
                    _prescribeClientService.SendRxRefill(message, patientGuid, currentUserGuid);
                }
            }

            return CommandResult.Success();
        }

        /// <summary>
        /// Copies the entity's header fields onto one XML refill item, then sets the decision
        /// fields. A denied or unset decision records the deny reason and clears every
        /// prescription-specific field. An accepted decision clears the deny reason and copies
        /// sigwriter data when present. Finally, the master pharmacy and clearinghouse ids are
        /// resolved from the item's pharmacy.
        /// </summary>
        private void UpdateRefillItemFromEntity(RxRefillMedicationItemV2 source, MessageRxRefillData.RxRefillItem rxRefillItem, RxRefillMessageEntity entity, ObjectContext context)
        {
            SigwriterResultsDto dto = source.SigwriterResults;
            rxRefillItem.ManualMedicationRequested = source.MedicationRequested;
            rxRefillItem.ManualRequestComment = source.RequestComment;
            rxRefillItem.PharmacyUid = entity.Pharmacy?.Id ?? Guid.Empty;
            rxRefillItem.ProviderUid = entity.Provider?.Id ?? Guid.Empty;
            rxRefillItem.ServiceSiteUid = entity.ServiceSite?.Id ?? Guid.Empty;
            rxRefillItem.SendCompletionToUserGuid = entity.CompletionResponseReceiver?.Id ?? Guid.Empty;
            // Without sigwriter results, medid and rmid become null.
            rxRefillItem.medid = dto?.Drug?.MedId;
            rxRefillItem.rmid = dto?.Drug?.Rmid;
            rxRefillItem.ResponseComment = source.ResponseComment;
            // Example: AcceptRefillRequestValue of null, or equal to Denied, stores
            // AcceptRefillRequest 0 and a null index.
            if ((source.AcceptRefillRequestValue == null)
                || (source.AcceptRefillRequestValue == (int)MedicationClassEnum.Denied))
            {
                rxRefillItem.AcceptRefillRequest = 0;
                rxRefillItem.AcceptRefillRequestIndex = null;
                rxRefillItem.eRxMessageDenyReasonUid = source.DenyReason?.Id ?? Guid.Empty;
                rxRefillItem.PriorAuthorizationNumber = null;
                rxRefillItem.PMBCMessageID = null;
                rxRefillItem.RFSMessageID = null;
                rxRefillItem.SpecialtySureScriptsDownloadDateTime = null;
                rxRefillItem.VisitPrescription = null;
            }
            else
            {
                rxRefillItem.AcceptRefillRequest = source.AcceptRefillRequestValue;
                // PrescribeAsWritten leaves the index null; every other accepted value sets it to
                // 0.
                if (source.AcceptRefillRequestValue == (int)MedicationClassEnum.PrescribeAsWritten)
                    rxRefillItem.AcceptRefillRequestIndex = null;
                else
                    rxRefillItem.AcceptRefillRequestIndex = 0;

                rxRefillItem.eRxMessageDenyReasonUid = Guid.Empty;

                // Without sigwriter results, the prescription-specific fields are cleared just as
                // in the denied branch.
                if (dto != null)
                {
                    rxRefillItem.PriorAuthorizationNumber = dto.AuthorCode;
                    var formulary = dto.FormularyResults;
                    rxRefillItem.PMBCMessageID = formulary?.ResponsePMBC?.ResponseID;
                    rxRefillItem.RFSMessageID = formulary?.ResponseRFS?.ResponseID;
                    rxRefillItem.SpecialtySureScriptsDownloadDateTime = dto.SpecialtySureScriptsDownloadDateTime;
                    rxRefillItem.VisitPrescription = _prescribeService.SerializeVisitPrescriptionDto(dto, false);
                }
                else
                {
                    rxRefillItem.PriorAuthorizationNumber = null;
                    rxRefillItem.PMBCMessageID = null;
                    rxRefillItem.RFSMessageID = null;
                    rxRefillItem.SpecialtySureScriptsDownloadDateTime = null;
                    rxRefillItem.VisitPrescription = null;
                }
            }

            // The ref arguments write the resolved ids straight into the item's own fields.
            _prescribeClientService.GetPharmacyBasedIds(
                pharmacyUid: rxRefillItem.PharmacyUid,
                masterPharmacyUid: ref rxRefillItem.MasterPharmacyUid,
                pharmacyClearinghouseUid: ref rxRefillItem.PharmacyClearinghouseUid,
                objectContext: context);
        }

        /// <summary>
        /// Loads the message with its service site, visit, provider and pharmacy spans, then
        /// chooses the shape. The legacy subtypes are checked first, so they win over the request
        /// type if both match. Any other message yields null.
        /// </summary>
        private LoadedRxRefillMessageBase LoadRxRefillMessage(Guid id,
            ObjectContext objectContext)
        {
            var loadedMessage = LoadMessage(id, objectContext,
                nameof(Message.MessageRxRefillMessage) + "." + nameof(MessageRxRefill.ServiceSite),
                nameof(Message.MessageRxRefillMessage) + "." + nameof(MessageRxRefill.Visit),
                nameof(Message.MessageRxRefillMessage) + "." + nameof(MessageRxRefill.Provider),
                nameof(Message.MessageRxRefillMessage) + "." + nameof(MessageRxRefill.Pharmacy));
            if (loadedMessage == null) return null;

            var message = loadedMessage.Message;
            if ((message.MessageSubTypeUid == SystemGuid.MessageRxRequestSubType) ||
                (message.MessageSubTypeUid == SystemGuid.PatientRxRefillRequestSubMessageType))
            {
                // Legacy medications are loaded as separate rows by message id.
                var medications = GetLegacyMedications(id, objectContext);
                return new LoadedRxRefillMessage
                {
                    Message = loadedMessage.Message,
                    ChildrenMessages = loadedMessage.ChildrenMessages,
                    MessageNotes = loadedMessage.MessageNotes,
                    LoadedPatient = loadedMessage.LoadedPatient,
                    Medications = medications
                };
            }

            if (message.MessageTypeUid == SystemGuid.RxRefillRequestMessageType)
            {
                // V2 medications come from the message's XML data.
                IEnumerable<MessageRxRefillData.RxRefillItem> medications = GetMedications(message);
                return new LoadedRxRefillMessageV2
                {
                    Message = loadedMessage.Message,
                    ChildrenMessages = loadedMessage.ChildrenMessages,
                    MessageNotes = loadedMessage.MessageNotes,
                    LoadedPatient = loadedMessage.LoadedPatient,
                    Medications = medications
                };
            }

            return null;
        }

        /// <summary>
        /// Fetches the message's medication rows together with each row's visit medication and its
        /// eRx status, then converts each row. ToList reads the rows immediately, while the context
        /// is still open.
        /// </summary>
        private static IEnumerable<MessageRxRefillMedicationUpdated> GetLegacyMedications(Guid messageId, ObjectContext objectContext)
        {
            var messageRxRefillMedicationSpecification = new FetchSpecification(
                ObjectContext.EntityMapFactory.GetMap(typeof(MessageRxRefillMedication)))
            {
                Qualifier = Qualifier.Format("MessageRxRefillUid = {0}", messageId),
                Spans = new[]
                {
                    nameof(MessageRxRefillMedication.RelVisitMedication),
                    nameof(MessageRxRefillMedication.RelVisitMedication) + "." + nameof(RelVisitMedication.eRxStatus)
                }
            };

            var messageRxRefillMedications = objectContext
                .GetObjects(messageRxRefillMedicationSpecification)
                .Cast<MessageRxRefillMedication>();

            var messaglanleRiations = messageRxRefillMedications
                .Select(x => x.Convert())
                .ToList();

            return messaglanleRiations;
        }

        /// <summary>
        /// Runs inside an ObjectContextUnloadType scope for the pharmacy, service site, person and
        /// provider types; the scope is disposed when the method returns. A message that is not a
        /// Message_Rx_Refill_Request yields an empty sequence.
        /// </summary>
        private IEnumerable<MessageRxRefillData.RxRefillItem> GetMedications(Message message)
        {
            using (new ObjectContextUnloadType(message.Context,
                typeof(ListPharmacy),
                typeof(MasterPharmacy),
                typeof(ListServiceSite),
                typeof(Person),
                typeof(Provider)))
            {
                if (message is Message_Rx_Refill_Request messageRefillRequest == false)
                {
                    return Enumerable.Empty<MessageRxRefillData.RxRefillItem>();
                }
                // The refill items are initialized for the message's person, without the received
                // prescription, before they are read.
                _prescribeClientService.InitializeRxRefill(
                    messageRefillRequest,
                    message.PersonUid,
                    withReceivedPrescription: false);
                return messageRefillRequest.MessageDataXML.RxRefillItems;
            }
        }

        /// <summary>
        /// The visit is found and mapped while the default context is still open.
        /// </summary>
        public VisitValue GetVisit(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRefillMessageRepo"))
            {
                var visit = new VisitFactory(objectContext).FindObject(id);

                return visit.Map<VisitValue>();
            }
        }

        public PatientMedicationValue GetPatientMedication(Guid id)
        {
            // The fetch specification needs no context, so it is built before one is opened. It
            // qualifies on the patient medication id and spans the entering visit, the visit
            // medication and that medication's eRx status.
            var relPatientMedicationSpecification = new FetchSpecification(
                ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientMedication)))
            {
                Qualifier = Qualifier.Format("RelPatientMedicationUid = {0}", id),
                Spans = new[]
                {
                    nameof(RelPatientMedication.EnteredFromVisit),
                    nameof(RelPatientMedication.RelVisitMedication),
                    nameof(RelPatientMedication.RelVisitMedication) + "." + nameof(RelVisitMedication.eRxStatus)
                }
            };

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRefillMessageRepo"))
            {
                var patientMedication = objectContext.GetObject<RelPatientMedication>(relPatientMedicationSpecification);

                return patientMedication.Map<PatientMedicationValue>();
            }
        }

        public VisitMedicationValue GetVisitMedication(Guid id)
        {
            // Qualifies on the visit medication id and spans its eRx status, so the status is
            // loaded for mapping before the context closes.
            var relvisitMedicationSpecification = new FetchSpecification(
                ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication)))
            {
                Qualifier = Qualifier.Format("RelVisitMedicationUid = {0}", id),
                Spans = new[]
                {
                    nameof(RelVisitMedication.eRxStatus)
                }
            };

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRefillMessageRepo"))
            {
                var relVisitMedication = objectContext.GetObject<RelVisitMedication>(relvisitMedicationSpecification);

                return relVisitMedication.Map<VisitMedicationValue>();
            }
        }
    }
}
