/*
 * Loads Rx change, prior authorization info and refill request messages and answers the Rx message
 * pages from them. Most public methods hand off to a private helper: Read, Items and Screen map
 * the message through Map, Compare reads the message's raw items, and Validate works only on the
 * DTO the page sends. Map returns null for a missing message or any other message kind, and each
 * caller turns that null into a "does not exist" failure. Each helper opens and disposes its own
 * object context, so calls share only the injected services and the one mapper instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Patients.Allergies;
using AppService.Core.Models.RxWorkflow;
using AppService.Core.Repositories.Medication;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;

namespace AppService.DataAccessLayer.Messages.RxChangeMessages
{
    /// <summary>
    /// The Rx change, prior authorization (EPA) and refill request messages as the Rx message pages read, compare and
    /// validate them: each message through RxChangeMessageMappers, its items numbered in the order the message holds them.
    /// The requests whose DTOs carry no members (the patient change, the requested prescription, the sig text, the
    /// can-accept, formulary and screening requests) answer from the message's items.
    /// </summary>
    public class RxChangeMessageRepository : IRxChangeMessageRepository
    {
        /// <summary>
        /// Each method asks this provider for a fresh object context inside a using block, so no
        /// loaded object outlives the call that loaded it.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IRxRepository _rxRepository;
        private readonly IFncService _fncService;
        private readonly IVisitRxService _visitRxService;
        private readonly IRxMessageService _rxMessageService;
        private readonly IPrescribeService _prescribeService;
        private readonly IDrugRepository _drugRepository;
        private readonly INddDrugScreeningService _nddDrugScreeningService;
        /// <summary>
        /// One mapper serves every call on this repository; Map and GetPatientMedication both go
        /// through it.
        /// </summary>
        private readonly RxChangeMessageMappers _mappers = new RxChangeMessageMappers();

        public RxChangeMessageRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext, IRxRepository rxRepository,
                                         IFncService fncService, IVisitRxService visitRxService, IRxMessageService rxMessageService,
                                         IPrescribeService prescribeService, IDrugRepository drugRepository, INddDrugScreeningService nddDrugScreeningService)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _rxRepository = rxRepository;
            _fncService = fncService;
            _visitRxService = visitRxService;
            _rxMessageService = rxMessageService;
            _prescribeService = prescribeService;
            _drugRepository = drugRepository;
            _nddDrugScreeningService = nddDrugScreeningService;
        }

        /// <summary>
        /// The kind check runs before mapping, so an existing message of another kind gets the same
        /// "does not exist" failure as an unknown id.
        /// </summary>
        public CommandResult<RxChangeMessageDTO> GetRxChangeMessage(Guid id) => Read(id, null, (oc, m) => m is Message_Electronic_Rx_Change_Request);

        /// <summary>
        /// Map keeps only the items whose ChangeRxItemIndex is in the list; an empty list behaves
        /// like null and keeps every item.
        /// </summary>
        public CommandResult<RxChangeMessageDTO> GetRxChangeMessageByItemIndexes(Guid id, List<int> itemIndexes) => Read(id, itemIndexes, (oc, m) => m is Message_Electronic_Rx_Change_Request);

        public CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessage(Guid id) => Read(id, null, (oc, m) => m is Message_Rx_Refill_Request);

        public CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessageByItemIndexes(Guid id, List<int> itemIndexes) => Read(id, itemIndexes, (oc, m) => m is Message_Rx_Refill_Request);

        public CommandResult<RxChangeMessageDTO> GetRxChangeEPAMessage(Guid id) => Read(id, null, (oc, m) => m is Message_Electronic_Prior_Authorization_Info_Request);

        /// <summary>
        /// The one index is wrapped in a list, so the result holds at most that item, collapsed; a
        /// prior authorization message fails the kind check here.
        /// </summary>
        public CommandResult<RxChangeMessageDTO> GetRxUnmatchedRequestMessageByItemIndex(Guid messageId, int itemIndex) => Read(messageId, new List<int> { itemIndex }, (oc, m) => m is Message_Rx_Refill_Request || m is Message_Electronic_Rx_Change_Request);

        /// <summary>
        /// The patient-change DTO is not read, so the result is the message as stored, exactly as
        /// GetRxChangeMessage returns it.
        /// </summary>
        public CommandResult<RxChangeMessageDTO> GetRxChangeMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto) => GetRxChangeMessage(messageId);

        public CommandResult<RxChangeMessageDTO> GetRxRefillRequestMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto) => GetRxRefillRequestMessage(messageId);

        public CommandResult<RxChangeMessageDTO> GetRxChangeEPAMessageOnPatientChange(Guid messageId, RxChangeOnPatientChangeDto dto) => GetRxChangeEPAMessage(messageId);

        /// <summary>An unmatched request's message with the patient the pharmacy names in it (name, birth date, gender).</summary>
        public CommandResult GetRxUnmatchedPatientMessageInfo(Guid id)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.GetRxUnmatchedPatientMessageInfo"))
            {
                var message = oc.GetObjectFromTable<Message>(id, ObjectContext.LoadRules.Preferred);
                // Map returns null for a null message as well as for an unsupported kind, so an
                // unknown id also ends in the failure below.
                var dto = Map(oc, message, null);
                if (dto == null)
                    return CommandResult.Failure<RxChangeMessageDTO>($"Rx message '{id}' does not exist.");
                // Only the first item of each kind is read; each patient field takes the refill
                // item's value and falls back to the change or prior authorization item, and stays
                // null when neither gives one.
                var refillItem = (message as Message_Rx_Refill_Request)?.MessageDataXML.RxRefillItems.FirstOrDefault();
                var changeItem = (message as Message_Electronic_Rx_Change_Request)?.MessageDataXML.ChangeRxItems.FirstOrDefault()
                              ?? (message as Message_Electronic_Prior_Authorization_Info_Request)?.MessageDataXML.ChangeRxItems.FirstOrDefault();
                // The result is an anonymous object, so callers get an untyped CommandResult
                // rather than a RxChangeMessageDTO.
                return CommandResult.Success(new
                {
                    Message = dto,
                    PatientLastName = refillItem?.SelectedMedicationRequested_PatientLastName() ?? changeItem?.SelectedMedicationRequested_PatientLastName(),
                    PatientFirstName = refillItem?.SelectedMedicationRequested_PatientFirstName() ?? changeItem?.SelectedMedicationRequested_PatientFirstName(),
                    PatientBirthdate = refillItem?.SelectedMedicationRequested_PatientBirthdate() ?? changeItem?.SelectedMedicationRequested_PatientBirthdate(),
                    PatientGenderCode = refillItem?.SelectedMedicationRequested_PatientGenderCode() ?? changeItem?.SelectedMedicationRequested_PatientGenderCode(),
                    PatientPostalCode = refillItem?.SelectedMedicationRequested_PatientPostalCode() ?? changeItem?.SelectedMedicationRequested_PatientPostalCode()
                });
            }
        }

        /// <summary>
        /// All three compare methods share Compare, which branches on the loaded message's own
        /// kind, so each accepts any of the three message kinds.
        /// </summary>
        public CommandResult<List<RxChangeCompareMessageDto>> GetRxChangeMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex) => Compare(messageId, relPatientMedicationId, messageSelectedIndex);

        public CommandResult<List<RxChangeCompareMessageDto>> GetRxRefillRequestMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex) => Compare(messageId, relPatientMedicationId, messageSelectedIndex);

        public CommandResult<List<RxChangeCompareMessageDto>> GetRxChangeEPAMessageCompare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex) => Compare(messageId, relPatientMedicationId, messageSelectedIndex);

        /// <summary>The medications of the message's patient, as the page offers them to compare with the request.</summary>
        public CommandResult<List<RxChanglanleRiationDto>> GetPatientMedication(Guid id)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.GetPatientMedication"))
            {
                var message = oc.GetObjectFromTable<Message>(id, ObjectContext.LoadRules.Preferred);
                if (message == null)
                    return CommandResult.Failure<List<RxChanglanleRiationDto>>($"Rx message '{id}' does not exist.");
                // A message with no patient (PersonUid empty) yields an empty list rather than a
                // failure; otherwise every RelPatientMedication of that patient is mapped.
                var medications = message.PersonUid == Guid.Empty ? new List<RxChanglanleRiationDto>()
                                : new RelPatientMedicationFactory(oc).Find("PatientUid = {0}", message.PersonUid).Cast<RelPatientMedication>().Select(_mappers.Map).ToList();
                return CommandResult.Success(medications);
            }
        }

        /// <summary>The prescribers the user may write prescriptions for.</summary>
        public CommandResult<List<global::AppService.Core.Models.Common.ProviderDto>> GetProviderList(Guid messageId)
        {
            // The message id plays no part; the list depends only on what
            // GetAuthorizedPrescriberList returns for WriteRx.
            return CommandResult.Success(_rxRepository.GetAuthorizedPrescriberList(SigWriterType.WriteRx));
        }

        /// <summary>The active deny reasons an Rx message may be answered with, by name.</summary>
        public CommandResult GetDenyReasonCodes(RxChangeDenyReasonCodeFilterDto dto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.GetDenyReasonCodes"))
            {
                // Only reasons with Inactive false are listed, sorted by name, each returning its
                // ExternalID as Code.
                var reasons = new ListeRxMessageDenyReasonFactory(oc).Find("Inactive = {0}", false).Cast<ListeRxMessageDenyReason>()
                    .OrderBy(r => r.Name)
                    .Select(r => new { Id = r.eRxMessageDenyReasonUid, r.Name, Code = r.ExternalID })
                    .ToList();
                return CommandResult.Success(reasons);
            }
        }

        /// <summary>A message may move to a patient that exists while it is not completed.</summary>
        public CommandResult<bool> ValidatePatientChange(Guid messageId, Guid patientId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.ValidatePatientChange"))
            {
                var message = oc.GetObjectFromTable<Message>(messageId, ObjectContext.LoadRules.Preferred);
                if (message == null)
                    return CommandResult.Failure<bool>($"Rx message '{messageId}' does not exist.");
                // The completed check comes before the patient lookup, so a completed message
                // fails even when the patient exists.
                if (message.IsMessageCompleted)
                    return CommandResult.Failure<bool>("The message is completed; its patient can't change.");
                if (new PatientFactory(oc).FindObject(patientId) == null)
                    return CommandResult.Failure<bool>($"Patient '{patientId}' does not exist.");
                return CommandResult.Success(true);
            }
        }

        /// <summary>
        /// The three kinds share one set of checks.
        /// </summary>
        public CommandResult<RxChangeMessageDTO> ValidateRxChangeMessage(RxChangeMessageDTO rxMessageData) => Validate(rxMessageData);

        public CommandResult<RxChangeMessageDTO> ValidateRxRefillRequestMessage(RxChangeMessageDTO rxMessageData) => Validate(rxMessageData);

        public CommandResult<RxChangeMessageDTO> ValidateRxChangeEPAMessage(RxChangeMessageDTO rxMessageData) => Validate(rxMessageData);

        /// <summary>
        /// Handed straight to _fncService.ProcessDenies; this repository adds no checks of its own.
        /// </summary>
        public CommandResult ProcessDenies(ProcessDeniesRequestDto processDeniesRequest) => _fncService.ProcessDenies(processDeniesRequest);

        /// <summary>The prescriptions the message's items hold (null for an item not yet answered with one).</summary>
        public CommandResult<List<SigwriterResultsDto>> GetRequestedChangeRx(Guid messageId, RxChangeStateDto dto) => Items(messageId, i => i.VisitPrescription);

        /// <summary>
        /// Same projection as GetRequestedChangeRx; the state DTO is not read.
        /// </summary>
        public CommandResult<List<SigwriterResultsDto>> GetRequestedRxRefillRequest(Guid messageId, RxChangeStateDto dto) => Items(messageId, i => i.VisitPrescription);

        /// <summary>
        /// One flag per item, in the same order as the mapped message's items.
        /// </summary>
        public CommandResult<List<bool>> CanAcceptRxChangeVisitPrescription(Guid messageId, RxChangeCanAcceptVisitPrescriptionRequestDto dto) => Items(messageId, i => i.CanAccept);

        public CommandResult<List<bool>> CanAcceptRxRefillVisitPrescription(Guid messageId, RxChangeCanAcceptVisitPrescriptionRequestDto dto) => Items(messageId, i => i.CanAccept);

        /// <summary>The sig text of each item's prescription, as the sig writer writes it; the pharmacy's when it holds none.</summary>
        public CommandResult<List<string>> CalculateSigText(Guid messageId, RxChangeMessageCalcFullTextSigRequestDto dto)
            => Items(messageId, i => i.VisitPrescription == null ? i.PharmacyFullTextSig : _prescribeService.CalculateSigText(i.VisitPrescription));

        /// <summary>The formulary results each item's prescription carries, none when it holds no prescription.</summary>
        public CommandResult<List<global::AppService.Core.Models.Surescripts.FormularyDetailsDto>> GetFormularyDisplayText(Guid messageId, RxChangeMessageGetFormularyDisplayRequestDto dto)
            => Items(messageId, i => i.VisitPrescription?.FormularyResults);

        /// <summary>
        /// Neither screening variant reads its request DTO; both screen every item of the message
        /// that names a drug.
        /// </summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddDrugScreening(Guid messageId, RxChangeMessageNddDrugScreeningRequestDto dto) => Screen(messageId);

        public CommandResult<NddDrugScreeningResultDto> GetNddDrugScreeningByMedIds(Guid messageId, NddDrugScreenByMedIdsRequestDto dto) => Screen(messageId);

        private CommandResult<RxChangeMessageDTO> Read(Guid id, List<int> itemIndexes, Func<ObjectContext, Message, bool> isKind)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.Read"))
            {
                var message = oc.GetObjectFromTable<Message>(id, ObjectContext.LoadRules.Preferred);
                // isKind is only called once the message is known to be non-null.
                var dto = message != null && isKind(oc, message) ? Map(oc, message, itemIndexes) : null;
                return dto == null ? CommandResult.Failure<RxChangeMessageDTO>($"Rx message '{id}' does not exist.") : CommandResult.Success(dto);
            }
        }

        /// <summary>The message through its mapper; with item indexes, only those items, their panels collapsed.</summary>
        private RxChangeMessageDTO Map(ObjectContext oc, Message message, List<int> itemIndexes)
        {
            RxChangeMessageDTO dto;
            // The cast picks the mapper overload that takes an index list; index filtering happens
            // after mapping, not in the mapper. For a refill request the patient is looked up only
            // when PersonUid is set, and that lookup may still come back null.
            if (message is Message_Electronic_Rx_Change_Request change)
                dto = _mappers.Map(change, message.MessageTypeUid, (List<int>)null);
            else if (message is Message_Electronic_Prior_Authorization_Info_Request epa)
                dto = _mappers.Map(epa, message.MessageTypeUid);
            else if (message is Message_Rx_Refill_Request refill)
                dto = _mappers.Map(refill, message.MessageTypeUid, message.PersonUid == Guid.Empty ? null : new PatientFactory(oc).FindObject(message.PersonUid), null);
            else
                return null;
            // Every mapped DTO carries the id of the user making the request.
            dto.currentUserUid = _currentUserContext.CurrentUser.UserId;
            // Indexes are matched against each item's ChangeRxItemIndex, not its position. For
            // example, with items 0, 1 and 2 and itemIndexes [2, 5], only item 2 remains,
            // collapsed; index 5 matches nothing and is ignored.
            if (itemIndexes != null && itemIndexes.Any())
            {
                dto.ChangeRxItems = dto.ChangeRxItems.Where(i => itemIndexes.Contains(i.ChangeRxItemIndex)).ToList();
                dto.ChangeRxItems.ForEach(i => i.IsUiPanelCollapsed = true);
            }
            return dto;
        }

        /// <summary>
        /// Projects each item of the mapped message in its order, so the list is as long as the
        /// message's item list and lines up with it index for index.
        /// </summary>
        private CommandResult<List<T>> Items<T>(Guid messageId, Func<ChangeRxItemDto, T> select)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.Items"))
            {
                // A null message goes straight into Map, which returns null, so an unknown id ends
                // in the failure below.
                var dto = Map(oc, oc.GetObjectFromTable<Message>(messageId, ObjectContext.LoadRules.Preferred), null);
                if (dto == null)
                    return CommandResult.Failure<List<T>>($"Rx message '{messageId}' does not exist.");
                return CommandResult.Success(dto.ChangeRxItems.Select(select).ToList());
            }
        }

        /// <summary>
        /// The pharmacy's medication of the message's item against the patient's medication, row by row; a row whose two
        /// values differ is highlighted.
        /// </summary>
        private CommandResult<List<RxChangeCompareMessageDto>> Compare(Guid messageId, Guid relPatientMedicationId, int messageSelectedIndex)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.Compare"))
            {
                var message = oc.GetObjectFromTable<Message>(messageId, ObjectContext.LoadRules.Preferred);
                RxMedication requested = null;
                // Here the index is a position in the message's own raw item list, bounds-checked
                // for that kind. With two items, index 2 or -1 fails, and so does a missing
                // message or any other kind.
                if (message is Message_Rx_Refill_Request refill && messageSelectedIndex >= 0 && messageSelectedIndex < refill.MessageDataXML.RxRefillItems.Count)
                    requested = refill.MessageDataXML.RxRefillItems[messageSelectedIndex].MedicationPrescribed();
                else if (message is Message_Electronic_Rx_Change_Request change && messageSelectedIndex >= 0 && messageSelectedIndex < change.MessageDataXML.ChangeRxItems.Count)
                    requested = change.MessageDataXML.ChangeRxItems[messageSelectedIndex].MedicationPrescribed();
                else if (message is Message_Electronic_Prior_Authorization_Info_Request epa && messageSelectedIndex >= 0 && messageSelectedIndex < epa.MessageDataXML.ChangeRxItems.Count)
                    requested = epa.MessageDataXML.ChangeRxItems[messageSelectedIndex].MedicationPrescribed();
                else
                    return CommandResult.Failure<List<RxChangeCompareMessageDto>>($"Rx message '{messageId}' has no item {messageSelectedIndex}.");
                // A missing patient medication and one without a SIG give the same failure.
                var sig = new RelPatientMedicationFactory(oc).FindObject(relPatientMedicationId)?.MedicationSIG;
                if (sig == null)
                    return CommandResult.Failure<List<RxChangeCompareMessageDto>>($"Patient medication '{relPatientMedicationId}' does not exist.");

                var rows = new List<RxChangeCompareMessageDto>();
                // Rows are numbered from 1 in the order added, patient value first and pharmacy
                // value second, with null shown as empty. A row is highlighted when the trimmed
                // values differ ignoring case: " 30 " against "30" is not highlighted, but "30"
                // against "60" is.
                void Row(string caption, string patient, string pharmacy)
                    => rows.Add(RxChangeMessageMappers.MapFromRxCompareMessageDto("Medication", rows.Count + 1, caption, new[] { patient ?? string.Empty, pharmacy ?? string.Empty },
                                                                                  !string.Equals((patient ?? string.Empty).Trim(), (pharmacy ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase)));
                Row("Drug", sig.DrugName, requested?.DrugDescription);
                Row("Directions", sig.FullTextSIG, requested?.Directions);
                // Only the first quantity text the pharmacy sends is compared.
                Row("Quantity", sig.DetailQuantity, requested?.Quantity?.FirstOrDefault()?.Text);
                // The patient's refills come from the SIG's raw RefillQuantity column, turned into
                // a string.
                Row("Refills", sig.Row["RefillQuantity"]?.ToString(), requested?.NumberOfRefills?.FirstOrDefault());
                // The patient side is always empty, so this row is highlighted exactly when the
                // pharmacy gives a non-blank days supply.
                Row("Days Supply", null, requested?.DaysSupply?.FirstOrDefault());
                // The rows reach _rxMessageService only after all highlights are set, so any
                // change it makes to the values does not affect them.
                _rxMessageService.ReplaceCompareMessageValueLineBreakWithHtmlLineBreak(rows);
                return CommandResult.Success(rows);
            }
        }

        /// <summary>
        /// The message's checks as the desktop's Rx message completes it: the prescriber must be one who may write
        /// prescriptions, and a patient is needed unless every item is denied with a reason. The errors go to the first
        /// item's validation errors.
        /// </summary>
        private CommandResult<RxChangeMessageDTO> Validate(RxChangeMessageDTO rxMessageData)
        {
            // A null DTO or one with no items fails outright instead of returning validation
            // errors.
            if (rxMessageData?.ChangeRxItems == null || rxMessageData.ChangeRxItems.Count == 0)
                return CommandResult.Failure<RxChangeMessageDTO>("The message has no items.");
            var errors = new List<string>();
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.Validate"))
            {
                // The context is opened only for the prescriber restriction check, and each
                // restriction message it returns becomes an error.
                errors.AddRange(_visitRxService.EditPrescriptionRestrictionList(oc, rxMessageData.ProviderUid, SigWriterType.WriteRx));
            }
            // The patient is Person.Id when Person is set and PersonUid only when Person is null,
            // so a Person with an empty Id counts as no patient. With two items, one denied and
            // one not, and no patient, the error is added; with every item denied it is not.
            if ((rxMessageData.Person?.Id ?? rxMessageData.PersonUid) == Guid.Empty && !rxMessageData.ChangeRxItems.All(i => i.eRxMessageDenyReasonUid != Guid.Empty))
                errors.Add("Please select a patient.");
            // The first item's list is replaced even when there are no errors, and the result is
            // still Success, so callers must check ValidationErrorFound.
            rxMessageData.ChangeRxItems[0].ValidationErrors = errors;
            rxMessageData.ValidationErrorFound = errors.Any();
            return CommandResult.Success(rxMessageData);
        }

        /// <summary>The NDD screening of the drugs the message's items name, for its patient.</summary>
        private CommandResult<NddDrugScreeningResultDto> Screen(Guid messageId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("RxChangeMessageRepository.Screen"))
            {
                var message = oc.GetObjectFromTable<Message>(messageId, ObjectContext.LoadRules.Preferred);
                var dto = Map(oc, message, null);
                if (dto == null)
                    return CommandResult.Failure<NddDrugScreeningResultDto>($"Rx message '{messageId}' does not exist.");
                // Screening needs a patient on the message; an id that points to no patient fails
                // the same way as an empty one.
                var patient = message.PersonUid == Guid.Empty ? null : new PatientFactory(oc).FindObject(message.PersonUid);
                if (patient == null)
                    return CommandResult.Failure<NddDrugScreeningResultDto>("The message has no patient.");
                // A null or zero medid counts as naming no drug; items with medids null, 0, 123
                // and 456 give [123, 456].
                var medIds = dto.ChangeRxItems.Where(i => i.medid > 0).Select(i => i.medid.Value).ToList();
                if (!medIds.Any())
                    return CommandResult.Failure<NddDrugScreeningResultDto>("The message's items name no drug.");
                var drugs = _drugRepository.LoadDrugs(medIds).ToList();
                // The first loaded drug is screened against the rest, for today's date, using the
                // SIG of the first item that names a drug.
                return CommandResult.Success(_nddDrugScreeningService.GetNddDrugScreeningResults(oc, drugs.First(), drugs.Skip(1).ToList(), patient, null, DateTime.Today,
                                                                                                 dto.ChangeRxItems.First(i => i.medid > 0).MedicationSIGUid, _currentUserContext.CurrentUser.UserId));
            }
        }
    }
}
