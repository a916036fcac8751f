/*
 * Manages a patient's medication history. It adds and removes medications, keeps the saved history
 * filters and the user's last chosen filter, reads and writes two flags (transition of care and
 * "patient takes no medications"), and runs the discontinue/cancel workflow, the allergy check and
 * bulk status lookups. Each public method opens its own object context, checks that the patient or
 * visit exists, hands the business logic and mapping to the injected services, and calls
 * SaveChanges only after its changes are made. In the discontinue/cancel workflow, the private
 * loader fetches the medications, the listing method preselects which ones can be cancelled, and
 * DiscontinueCancelMedications validates every request before acting on any of them. Reads and
 * writes of user settings always call Init with the current user id first.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Status;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Providers;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Exceptions;
using System.Text;
using static System.Environment;
using AppService.Core.Models.Common.Send;
using cyviRix.Framework.Xml;

namespace AppService.DataAccessLayer.History.Medication
{
    public class HxMedicationRepository : IHxMedicationRepository
    {
        /// <summary>
        /// Batch size for GetMedStatuses: requested ids are split into chunks of at most this many
        /// before each GetAllById call.
        /// </summary>
        public const int MAXGUIDS = 2000;
        /// <summary>
        /// Maps the authorized prescribers returned for the discontinue/cancel dialog into the
        /// Provders list of the result DTO.
        /// </summary>
        private readonly IAutoTypeMapper<List<Provider>, List<ProviderDto>> _providersMapper;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDrugRepository _drugRepository;
        private readonly IHistoryRxService _historyRxService;
        private readonly IPrescribeService _prescribeService;
        private readonly IPrescribeClientService _prescribeClientService;
        /// <summary>
        /// Shared user-settings store; every method here calls Init with the current user id before
        /// GetElement, GetOtherSettings or Save.
        /// </summary>
        private readonly FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;
        private readonly IRxDiscontinueCancelService _rxDiscontinueCancelService;
        private readonly ISigwriterService _sigwriterService;
        private readonly FrameworkBO.Server.Interfaces.FNC.IVisitContextRepository _visitContextRepository;
        private readonly IRxMessageService _rxMessageService;
        private readonly IListRepository _listRepository;
        private readonly IProviderRepository _providerRepository;

        /// <summary>
        /// Stores each injected dependency unchanged; nothing is resolved or called at construction
        /// time.
        /// </summary>
        public HxMedicationRepository(
            IAutoTypeMapper<List<Provider>, List<ProviderDto>> providersMapper,
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IDrugRepository drugRepository,
            IHistoryRxService historyRxService,
            IPrescribeService prescribeService,
            IPrescribeClientService prescribeClientService,
            FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository,
            IRxDiscontinueCancelService rxDiscontinueCancelService,
            ISigwriterService sigwriterService,
            FrameworkBO.Server.Interfaces.FNC.IVisitContextRepository visitContextRepository,
            IRxMessageService rxMessageService,
            IListRepository listRepository,
            IProviderRepository providerRepository
            )
        {
            _providersMapper = providersMapper;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _drugRepository = drugRepository;
            _historyRxService = historyRxService;
            _prescribeService = prescribeService;
            _prescribeClientService = prescribeClientService;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _rxDiscontinueCancelService = rxDiscontinueCancelService;
            _sigwriterService = sigwriterService;
            _visitContextRepository = visitContextRepository;
            _rxMessageService = rxMessageService;
            _listRepository = listRepository;
            _providerRepository = providerRepository;
        }

        /// <summary>
        /// Adds a prescription to the patient's history and returns it mapped into the grouped
        /// history DTO. A visit is optional: if visitId finds no visit, the visit passed on is null
        /// and the grouping date falls back to today.
        /// </summary>
        public CommandResult<RxHistoryMedicationDto> AddPatientMedication(Guid patientId, Guid visitId, SigwriterResultsDto prescription, bool skippedSigwriter)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                // The current user's id is passed to AddPrescription along with the patient, visit
                // and prescription.
                var currentUserId = _currentUserContext.CurrentUser.UserId;

                //Find the patient and get visit date
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                // A missing patient fails before anything is added, so nothing is written.
                if (patient == null)
                    return CommandResult.Failure<RxHistoryMedicationDto>("patientId is invalid");
                var visit = new VisitFactory(objectContext).FindObject(visitId);
                // Example: visitId Guid.Empty or an unknown id gives a null visit, so visitDate is
                // today's date with the time stripped by .Date.
                var visitDate = visit?.VisitDate ?? DateTime.Now.Date;

                var consentParameters = _drugRepository.GetConsentParameters();

                //Add prescription, map to patient medications and group them
                var addPatientMedicationCommandResult = _historyRxService.AddPrescription(objectContext, currentUserId, consentParameters, patient, visit, prescription, skippedSigwriter);
                // ConvertIfFailure turns the failed add result into this method's return type; on
                // that path SaveChanges below is never reached, so the context is disposed without
                // saving.
                if (addPatientMedicationCommandResult.ConvertIfFailure(out CommandResult<RxHistoryMedicationDto> failure))
                {
                    return failure;
                }
                // Saved while the context is still open; the two mapping calls below work on the
                // object returned by AddPrescription.
                objectContext.SaveChanges();

                // visitDate (the visit's date or today) anchors the grouping of the new
                // medication.
                var groupedPatientMedicationList = _historyRxService.MapPatientMedication(null, visitDate, addPatientMedicationCommandResult.Result);
                return _historyRxService.MapGroupedPatientMedication(groupedPatientMedicationList);
            }
        }

        /// <summary>
        /// Either removes a patient medication outright or marks it as deleted and discontinued,
        /// depending on when and where it was entered. It returns an empty DTO after an outright
        /// removal and the mapped grouped medication otherwise. The medication and its
        /// MedicationSIG are dereferenced without checks, so the id must refer to an existing
        /// record with a SIG.
        /// </summary>
        public CommandResult<RxHistoryMedicationDto> DeletlanleRiation(Guid relPatientMedicationId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository.DeletlanleRiation"))
            {
                //Load the RelPatientMedication, Visit and VisitDate
                var relPatientMedication = objectContext.GetObjectFromTable<RelPatientMedication>(relPatientMedicationId);
                var visit = objectContext.GetObjectFromTable<Visit>(visitId);
                // todaysDate and createDate are compared below to decide whether the medication
                // was entered today.
                NeoDate todaysDate = new NeoDate(DateTime.Now);
                NeoDate createDate = new NeoDate(relPatientMedication.MedicationSIG.CreatedDateTime);
                GroupedPatientMedicationList.PmlPatientMedication groupedPatientMedicationList;

                //if medication was entered today and entered from filter -> just remove the medication and don't check discontinuereason 
                if (todaysDate == createDate && relPatientMedication.EnteredFromVisit == null && relPatientMedication.RelVisitMedication == null)
                {
                    // Reached only when the SIG was created today and the medication has neither
                    // EnteredFromVisit nor RelVisitMedication. Example: a medication added from
                    // the history filter this morning, with no visit link, is deleted, and the
                    // method returns an empty DTO.
                    relPatientMedication.Delete();
                    groupedPatientMedicationList = null;
                }
                //else Delete, set reason, set discontinue date to current date and update SIG!
                else
                {
                    // Historical delete: the SIG keeps its row but gets the Deleted discontinue
                    // reason. The visit-level record is updated too, but only when all of these
                    // hold: visitId is not empty, RelVisitMedication and its SIG exist, it belongs
                    // to this visit, and it has no discontinue reason yet (Guid.Empty). A visit
                    // record that was already discontinued is left alone.
                    relPatientMedication.MedicationSIG.DiscontinueReasonUid = SystemGuid.DiscontinueReason_Deleted;
                    //If in a visit, and historical delete, then update RelVisitMedication also
                    if (visitId != Guid.Empty)
                        if (relPatientMedication.RelVisitMedication != null && relPatientMedication.RelVisitMedication.MedicationSIG != null && relPatientMedication.RelVisitMedication.VisitUid == visitId && relPatientMedication.RelVisitMedication.MedicationSIG.DiscontinueReasonUid == Guid.Empty)
                        {
                            // Marks the visit copy the same way and flags it as deleted so it
                            // matches the patient-level record.
                            relPatientMedication.RelVisitMedication.MedicationSIG.DiscontinueReasonUid = SystemGuid.DiscontinueReason_Deleted;
                            relPatientMedication.RelVisitMedication.IsDelete = true;
                        }
                    // The end date is pulled back to today only when the stop date is today or
                    // later or missing. Example: a stop date last week is kept as it is, while a
                    // stop date next month becomes today.
                    if (relPatientMedication.MedicationSIG.OverallStopDate >= DateTime.Today || !relPatientMedication.MedicationSIG.OverallStopDate.HasValue)
                    {
                        _sigwriterService.SetEndDate(relPatientMedication.MedicationSIG, DateTime.Today);
                    }
                    // The discontinue record date is the visit's date, or today when visitId is
                    // empty or matched no visit.
                    NeoDate visitDate = (visit != null ? visit.VisitDate : NeoDate.Today);
                    relPatientMedication.MedicationSIG.DiscontinueRecordDate = visitDate;
                    relPatientMedication.UpdateCompleted(null);

                    // Mapped with the same date that was stored as the discontinue record date.
                    groupedPatientMedicationList = _historyRxService.MapPatientMedication(null, visitDate, relPatientMedication);
                }

                //Save Changes and Map to RxHistory Dto
                objectContext.SaveChanges();

                // A null grouping means the outright-removal branch ran, so the caller gets an
                // empty DTO instead of a mapped one.
                return groupedPatientMedicationList == null ? new RxHistoryMedicationDto() : _historyRxService.MapGroupedPatientMedication(groupedPatientMedicationList);
            }
        }

        /// <summary>
        /// Lists the current user's active medication history filters. Default filters come first,
        /// then the rest by name, and each is mapped together with its sort criteria and the user's
        /// last saved filter id for the given subtype.
        /// </summary>
        public IEnumerable<MedicationFilterDto> GetMedicationFilterList(ViewUserFilter.MedicationHistoryFilterSubtype subtype)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                //Retrieve a list of all Hx Medication Filters, setting the current user in the session.
                var userId = _currentUserContext.CurrentUser.UserId;
                var viewUserFilterFetchSpec = new FetchSpecification<ViewUserFilter>(objectContext);
                // Same filter type string used in the settings XPath of
                // GetCurrentUserMedicationFilter and SavlanleRiationFilter, passed with the user
                // id.
                viewUserFilterFetchSpec.eMapArgs = new object[] { "ControlMedicationHxFilter", userId };
                // Builds Inactive = false AND (SubType = "controlRx" OR SubType is null). The
                // subtype argument does not narrow this query; it only chooses which last-saved
                // filter id is read below.
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("Inactive", false);
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("SubType", "controlRx");
                qualifier.AppendCondition("SubType", null);
                qualifier.EndGroupCondition();
                viewUserFilterFetchSpec.Qualifier = qualifier.Qualifer;
                //This order by will put default filters at the top of the list, with all other filters sorted by name.
                viewUserFilterFetchSpec.SortOrderings = new List<PropertyComparer>
                {
                    new PropertyComparer("DefaultFilter", SortDirection.Descending), //DefaultFilter is a bit type (1,0) - descending will put the 1 at the top.
                    new PropertyComparer("Name", SortDirection.Ascending)
                }.ToArray();
                // Runs the fetch with the qualifier and the two-key ordering set above.
                var allFilters = viewUserFilterFetchSpec.GetObjects();

                var patientMedicationFilterList = new List<MedicationFilterDto>();
                // Read once before the loop; the same value is passed to every filter's mapping.
                var lastSavedFilter = GetCurrentUserMedicationFilter(subtype);
                //Map
                foreach (var filter in allFilters)
                {
                    //Mapping the filter criteria is in a Util class and is mapped in the response here.
                    var filterCriteria = new PatientMedicationHxSortCriteria(filter.FilterUid, objectContext);
                    // A PatientMedicationHxSortCriteria is built from each filter's FilterUid on
                    // this context, so the criteria are loaded once per filter.
                    patientMedicationFilterList.Add(filter.Map<MedicationFilterDto>(ObjectExtensions.Param(filterCriteria), ObjectExtensions.Param(lastSavedFilter)));
                }
                return patientMedicationFilterList;
            }
        }

        #region Private helper methods for cleanliness
        /// <summary>
        /// Reads the last saved filter id for a subtype from the user's settings XML. It returns
        /// null when there is no matching Filter element; otherwise it returns the FilterUid
        /// attribute parsed as a Guid.
        /// </summary>
        private Guid? GetCurrentUserMedicationFilter(ViewUserFilter.MedicationHistoryFilterSubtype subtype)
        {
            _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            var filterType = "ControlMedicationHxFilter";
            var filterSubtype = MedicationHistoryUtility.ConvertToXmlFilterSubtype(subtype);
            // Example: if the subtype converts to "X", the path is
            // Settings/MedicationHxFilter/Filter[@Type='ControlMedicationHxFilter' and
            // @SubType='X'].
            var xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']",
                filterType,
                filterSubtype);
            var xmlElement = _prmCurrentUserSettingsRepository.GetElement(xpath, false);
            if (xmlElement == null)
            {
                return null;
            }
            return XmlUtil.GetAttributeValue<Guid>(xmlElement, "FilterUid");
        }

        /// <summary>
        /// Stores the chosen filter as the user's last filter for its subtype. A Guid.Empty
        /// FilterId writes nothing and still succeeds, and the input DTO is returned unchanged
        /// either way.
        /// </summary>
        public CommandResult<SaveLastMedicationFilterDto> SavlanleRiationFilter(SaveLastMedicationFilterDto saveLastMedicationFilterDto)
        {
            if (saveLastMedicationFilterDto.FilterId != Guid.Empty)
            {
                _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                var filterType = "ControlMedicationHxFilter";
                var filterSubtype = MedicationHistoryUtility.ConvertToXmlFilterSubtype(saveLastMedicationFilterDto.FilterSubtype);
                var xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']",
                    filterType,
                    filterSubtype);
                // Overwrites the FilterUid attribute on the same element that
                // GetCurrentUserMedicationFilter reads, so the next GetMedicationFilterList call
                // reports this id as the last saved filter.
                _prmCurrentUserSettingsRepository.GetElement(xpath, false).SetAttribute("FilterUid", saveLastMedicationFilterDto.FilterId.ToString());
                _prmCurrentUserSettingsRepository.Save();
            }

            return CommandResult.Success(saveLastMedicationFilterDto);
        }

        /// <summary>
        /// Defaults to false and copies the visit's value only when both the visit and its
        /// VisitComplexityVisit exist, so a history-context call with no visit always reports
        /// false.
        /// </summary>
        private TransitionOfCareDto GetTransitionOfCare(Visit visit)
        {
            var transitionOfCare = new TransitionOfCareDto
            {
                Value = false
            };
            if (visit?.VisitComplexityVisit != null)
            {
                transitionOfCare.Value = visit.VisitComplexityVisit.TransitionOfCare;
            }
            return transitionOfCare;
        }

        /// <summary>
        /// Delegates with the final flag set to true, the same flag the
        /// SetPatientTakesNoMedications wrapper passes.
        /// </summary>
        private PatientTakesNoMedicationsDto GetPatientTakesNoMedications(ObjectContext objectContext, Guid patientId, Visit visit)
        {
            return _historyRxService.GetPatientTakesNoMedications(objectContext, patientId, visit, true);
        }
        #endregion

        /// <summary>
        /// GetVisitContext checks the patient and visit together; a null context means that pair
        /// was not found, and the request fails before any read.
        /// </summary>
        public CommandResult<PatientTakesNoMedicationsDto> GetPatientTakesNoMedications(Guid patientId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null) return CommandResult.Failure<PatientTakesNoMedicationsDto>("visitId or patientId is invalid");
                return CommandResult.Success(GetPatientTakesNoMedications(objectContext, patientId, visitContext.Visit));
            }
        }

        /// <summary>
        /// History-context variant: only the patient's existence is checked, and a null visit is
        /// passed on. This context carries its own name and audit description.
        /// </summary>
        public CommandResult<PatientTakesNoMedicationsDto> GetPatientTakesNoMedications(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository").AuditDescription("Getting Patient Takes No Medications"))
            {
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<PatientTakesNoMedicationsDto>("patientId is invalid");
                return CommandResult.Success(GetPatientTakesNoMedications(objectContext, patientId, null));
            }
        }

        /// <summary>
        /// Read-only: looks up the visit context and reports its flag without saving.
        /// </summary>
        public CommandResult<TransitionOfCareDto> GetTransitionOfCare(Guid patientId, Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null) return CommandResult.Failure<TransitionOfCareDto>("visitId or patientId is invalid");

                return CommandResult.Success(GetTransitionOfCare(visitContext.Visit));
            }
        }

        /// <summary>
        /// Writes the flag and then re-reads it with GetTransitionOfCare, so the response shows the
        /// value now on the visit object.
        /// </summary>
        public CommandResult<TransitionOfCareDto> SetTransitionOfCare(Guid patientId, Guid visitId, TransitionOfCareDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null) return CommandResult.Failure<TransitionOfCareDto>("visitId or patientId is invalid");

                SetTransitionOfCare(objectContext, visitContext.Visit, dto.Value);
                return CommandResult.Success(GetTransitionOfCare(visitContext.Visit));
            }
        }

        /// <summary>
        /// A null visit makes this a no-op with no save. The write goes through
        /// GetVisitComplexity(), while the read in GetTransitionOfCare uses the
        /// VisitComplexityVisit property.
        /// </summary>
        private void SetTransitionOfCare(ObjectContext objectContext, Visit visit, bool transitionOfCare)
        {
            if (visit != null)
            {
                visit.GetVisitComplexity().TransitionOfCare = transitionOfCare;
                objectContext.SaveChanges();
            }
        }

        //RX tab patient medication history - Used by new Presence Rx tab.
        public CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid visitId, Guid filterId)
        {
            // Visit-context history for the Rx tab. Passing Guid.Empty as visitId is allowed and
            // gives a null visit; a non-empty id that finds no visit fails.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository.GetRxHistory"))
            {
                //Find patient
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<RxHistoryDto>("patientId is invalid");

                //Find visit
                var visit = new VisitFactory(objectContext).FindObject(visitId);
                if (visit == null && visitId != Guid.Empty) return CommandResult.Failure<RxHistoryDto>("visitId is invalid");

                // Init must run before GetOtherSettings so the InfoButtonURL setting is read for
                // the current user.
                _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                var infoButtonUrl = _prmCurrentUserSettingsRepository.GetOtherSettings<string>("InfoButtonURL");

                // The filter id and the info-button setting are handed to the history service
                // together with the visit, which may be null.
                return _historyRxService.GetRxHistory(objectContext, patientId, visit, filterId, infoButtonUrl, false, true);
            }
        }

        //On the Rx Search page it looks for a list of medications for a patient and allows the user to select for all the medication
        // the reason the patient is no longer taking the medication. 
        public CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid filterId)
        {
            // History-context overload: only the patient is validated, and a null visit is always
            // passed to the history service.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository.GetRxHistory"))
            {
                //Find patient
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<RxHistoryDto>("patientId is invalid");

                _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                var infoButtonUrl = _prmCurrentUserSettingsRepository.GetOtherSettings<string>("InfoButtonURL");

                return _historyRxService.GetRxHistory(objectContext, patientId, null, filterId, infoButtonUrl, false, true);
            }
        }

        //Get the RxCompare for Cancel and Discontinue of a single medication.  RxCompare is used for messages that are sent to the pharmacy
        //when a medication is cancelled and for any future communication to Surescripts when a pharmacy request the RxHistory of the patient.
        public CommandResult<List<RxChangeCompareMessageDto>> GetRxCompareForDiscontinueCancel(Guid patientId, Guid relPatientMedicationId)
        {
            // Builds the compare lines for discontinuing or cancelling one medication. It loads
            // the record, copies each compare item into a DTO, and converts line breaks in the
            // values to HTML line breaks before returning.
            using (var oc = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository.GetRxCompareForDiscontinueCancel"))
            {
                var patient = new PatientFactory(oc).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<List<RxChangeCompareMessageDto>>("patientId is invalid");
                // Guid.Empty is rejected before any query runs.
                if (relPatientMedicationId == Guid.Empty) return CommandResult.Failure<List<RxChangeCompareMessageDto>>("relPatientMedicationId is invalid");

                // The qualifier matches on the medication id alone; the patientId argument only
                // has to refer to an existing patient.
                var relPatientMedicationFetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientMedication), true))
                {
                    Qualifier = Qualifier.Format("RelPatientMedicationUid = {0}", relPatientMedicationId)
                };
                var rpm = oc.GetObject<RelPatientMedication>(relPatientMedicationFetch);
                if (rpm == null) return CommandResult.Failure<List<RxChangeCompareMessageDto>>("RelPatientMedication is does not exist");

                // Materialized with ToList so the DTO loop below enumerates a fixed list.
                var compareFromRelPatientMedication = new RelPatientMedicationCancelRxData().RxMessageCompareFromRelPatientMedication(rpm).ToList();

                var result = new List<RxChangeCompareMessageDto>();
                // Each compare item's five fields are copied one-to-one; the order of the source
                // list is kept.
                foreach (var item in compareFromRelPatientMedication)
                {
                    result.Add(new RxChangeCompareMessageDto
                    {
                        Caption = item.Caption,
                        Highlight = item.Highlight,
                        Number = item.Number,
                        Section = item.Section,
                        Value = item.Value
                    });
                }

                // Changes the Value strings of the result list in place; the same list is
                // returned.
                _rxMessageService.ReplaceCompareMessageValueLineBreakWithHtmlLineBreak(result);
                return CommandResult.Success(result);
            }
        }

        //Shared function to get a list of medications for DiscontinueCancel.  For each medication -> map it so it can be consumed by the UI.
        public CommandResult<RxHistoryDiscontinueCancelResultDto> GetRxHistoryForDiscontinueCancel(Guid patientId, GetRxHistoryForDiscontinueCancelDto dto)
        {
            // Builds the discontinue/cancel dialog data for the selected medications. It picks a
            // default provider, maps each medication, sorts them, and preselects cancellation
            // where validation passes. The id list must be non-empty; a visit is optional, but an
            // unknown non-empty visit id fails.
            using (var oc = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                //validation
                var patient = new PatientFactory(oc).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<RxHistoryDiscontinueCancelResultDto>("patientId is invalid");
                if (dto.RelPatientMedicationIds == null || !dto.RelPatientMedicationIds.Any()) return CommandResult.Failure<RxHistoryDiscontinueCancelResultDto>("List of RelPatientMedication Ids to include is invalid.");

                Visit visit = null;
                // A visit is looked up only for a non-null, non-empty id; otherwise the call runs
                // in history context with a null visit.
                if (dto.VisitId != null && dto.VisitId != Guid.Empty)
                {
                    visit = new VisitFactory(oc).FindObject(dto.VisitId);
                    if (visit == null) return CommandResult.Failure<RxHistoryDiscontinueCancelResultDto>("visitId is invalid.  Visit does not exist for the given visitId.");
                }

                //get default provider
                Guid providerId = Guid.Empty;
                // Outside a visit, the default provider is the single SIG provider shared by all
                // the selected medications. Example: providers P, P, Q give P after the first two
                // and then Guid.Empty at Q, and the loop stops. Medications with no SIG or an
                // empty provider are skipped, so P followed by a record with no provider stays P.
                if (visit == null && dto.RelPatientMedicationIds != null && dto.RelPatientMedicationIds.Count > 0)
                {
                    foreach (var medicationId in dto.RelPatientMedicationIds)
                    {
                        // Each id is looked up separately; ids that match no record are ignored
                        // here.
                        var medication = new RelPatientMedicationFactory(oc).FindObject(medicationId);
                        if (medication != null && medication.MedicationSIGUid != Guid.Empty && medication.MedicationSIG.ProviderUid != Guid.Empty)
                        {
                            if (providerId == Guid.Empty)
                            {
                                providerId = medication.MedicationSIG.ProviderUid;
                            }
                            else if (providerId != medication.MedicationSIG.ProviderUid) //if selected RxHistory contains med from diff provider, don't send - make user select provider.
                            {
                                providerId = Guid.Empty;
                                break;
                            }
                        }
                    }
                }

                // The provider dropdown lists only authorized prescribers that have cancel
                // capability, mapped into Provders.
                var providers = _rxDiscontinueCancelService.GetAuthorizedPrescribersThatHaveCancelCapabilities(oc);
                // RenderingProviderId is the visit's rendering provider when one is set, otherwise
                // the providerId derived above. In visit context that loop is skipped, so a visit
                // with no rendering provider yields Guid.Empty. BillingProviderId comes only from
                // the visit.
                var result = new RxHistoryDiscontinueCancelResultDto
                {
                    CurrentUserId = _currentUserContext.CurrentUser.UserId,
                    RenderingProviderId = visit != null && visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : providerId, //use the provider of the patient med.
                    BillingProviderId = visit != null ? visit.ProviderUid : Guid.Empty,
                    Medications = new List<RxHistoryDiscontinueCancelItemDto>(),
                    Provders = _providersMapper.Map(providers)
                };
                // The private loader also filters by patient, so ids belonging to another patient
                // are simply absent from the result.
                var rxHistoryResult = GetRxHistoryForDiscontinueCancel(oc, patientId, dto.RelPatientMedicationIds);
                foreach (var rpm in rxHistoryResult)
                {
                    // Each loaded record becomes one dialog item; the visit, which may be null, is
                    // passed for context.
                    result.Medications.Add(_rxDiscontinueCancelService.MapRelPatientMedication(rpm, visit));
                }
                // Sorted by drug name, and within the same name the newest start date comes first.
                // The preselection step that follows reads these Medications and the Provders
                // list, so it must run after both are filled.
                result.Medications = result.Medications.OrderBy(x => x.DrugName).ThenByDescending(x => x.StartDate).ToList();

                //Default CancelMedicationIsSelected to true if there are medications that can be canceled 
                //and the request has a provider that is selected from the dropdown.
                SetCancelMedicationIsSelectedByDefault(rxHistoryResult, result);

                return CommandResult.Success(result);
            }
        }

        //Set CancelMedicationIsSelectedByDefault for the UI.
        private void SetCancelMedicationIsSelectedByDefault(List<RelPatientMedication> relPatientMedications, RxHistoryDiscontinueCancelResultDto source)
        {
            // Nothing is preselected when there are no mapped medications, and the entity list is
            // not touched in that case.
            if (source == null || source.Medications == null || !source.Medications.Any())
            {
                return;
            }

            // The provider, user, service site and supervisor are resolved once and reused to
            // validate every medication.
            var providerId = GetCancelRxDefaultProvider(source.Provders, source.CurrentUserId, source.RenderingProviderId); //Provider we're sending to pharmacy as (RenderingProvider) -- this is the provider we're sending to the pharmacy as (like when we're sending a dosespot messages, we send the visit provider)
            // A null current user becomes Guid.Empty for the validation call.
            var loggedInUserId = source.CurrentUserId ?? Guid.Empty; //Logged in user
            var serviceSiteId = GetCancelRxDefaultServiceSiteId(source.Medications); //VisitLocation - The site can't be None, then return Guid.Empty
            // The supervisor depends on the provider chosen above, so these two lines must stay in
            // this order.
            var supervisingProviderId = GetCancelRxDefaultSupervisingProviderId(providerId, source.Medications);

            var cancelDuplicateMeds = new List<Guid>();
            // retrieve a list of all the dupe cancel meds for the list of rpm medications
            //Get a list of the "Possible Duplicates" by RPM
            try
            {
                // Index 0 is valid here because the caller builds one Medications entry per loaded
                // record, and an empty Medications list returned earlier. All record ids go to the
                // stored procedure as one parameter joined by ";", for example "id1;id2".
                foreach (var dupeCancel in new NameValuePairFactory(relPatientMedications[0].Context).FetchEntityList(
                    "LoadCancelMedicationIsDuplicate", new object[] {
                        "@RelPatientMedicationUids", string.Join(";", relPatientMedications.Select(x => x.RelPatientMedicationUid.ToString()).ToArray()) }))
                {
                    // Each returned pair is a record id (Name) and a flag (Value). Only "1" marks
                    // a possible duplicate; any other value leaves the medication eligible.
                    if (dupeCancel.Value == "1")
                    {
                        cancelDuplicateMeds.Add(Guid.Parse(dupeCancel.Name));
                    }

                }
            }
            catch (Exception)
            {
                // load procedure possibley failed, keep going
            }

            foreach (var med in source.Medications)
            {
                //If it can't be cancelled or it's already cancelled, we don't need to do any other validations, we should just keep this flag false by default
                //If Needs to be discontinued first, and it's also a dup cancel, if they can't decide which one is correct, don't allow them to cancel, it should be false
                if (!med.CanCancelMedication || cancelDuplicateMeds.Contains(med.RelPatientMedicationId))
                {
                    // Cannot be cancelled, or is a possible duplicate: preselection stays off, and
                    // the remaining checks are skipped.
                    med.CancelMedicationIsSelectedByDefault = false;
                    continue;
                }

                var pharmacyId = med.Pharmacy.PharmacyId;
                // The DTO is matched back to its entity by id; if no entity is found, preselection
                // stays off.
                var rpm = relPatientMedications.FirstOrDefault(x => x.RelPatientMedicationUid == med.RelPatientMedicationId);
                if (rpm != null)
                {
                    // Only the boolean result decides the default; the validation error list is
                    // discarded.
                    med.CancelMedicationIsSelectedByDefault = _prescribeService.ValidateCancelRx(rpm, pharmacyId, providerId, supervisingProviderId, loggedInUserId, serviceSiteId, out List<string> errors);
                }
                else
                {
                    med.CancelMedicationIsSelectedByDefault = false;
                }
            }
        }

        //Get the Render provider, which is the one shown in the Discontinue Cancel Medications dialog wizard UI. 
        //Only relevant when used in RxTab context, and shows up under Advanced settings.
        //Edge case is that the render provider selected in the UI is not sent to surescripts in the actual cancel message.
        //The billing provider from the visit is used in the message - by design
        private Guid GetCancelRxDefaultProvider(List<ProviderDto> providers, Guid? currentUserId, Guid? renderingProviderId)
        {
            // Chooses the default sending provider in this order: none when the list is empty; the
            // current user if they are one of the providers; then the rendering provider;
            // otherwise the first provider. Example: with providers [P1, P2], a user not in the
            // list and rendering P2, the result is P2; with no rendering provider, it is P1.
            if (providers == null || !providers.Any())
            {
                return Guid.Empty;
            }

            if (currentUserId != null && providers.Any(provider => provider.Id == currentUserId.Value))
            {
                return currentUserId.Value;
            }
            if (renderingProviderId != null && providers.Any(provider => provider.Id == renderingProviderId.Value))
            {
                return renderingProviderId.Value;
            }
            return providers[0].Id;
        }

        /// <summary>
        /// Only internal service sites count. The first medication whose site is internal wins;
        /// otherwise the first internal site is used, and Guid.Empty is returned when there are
        /// none. Example: medication sites [external S9, internal S2] give S2.
        /// </summary>
        private Guid GetCancelRxDefaultServiceSiteId(List<RxHistoryDiscontinueCancelItemDto> medications)
        {
            // Service sites are fetched from the list repository on every call.
            var serviceSites = _listRepository.GetServiceSites().Where(x => x.InternalSite).ToList();
            if (!serviceSites.Any())
            {
                return Guid.Empty;
            }
            foreach (var med in medications)
            {
                if (med.ServiceSiteId != null && serviceSites.Any(serviceSite => serviceSite.Id == med.ServiceSiteId.Value))
                {
                    return med.ServiceSiteId.Value;
                }
            }
            return serviceSites[0].Id;
        }

        /// <summary>
        /// With no provider, there is no supervisor. Otherwise the first medication whose
        /// supervising provider is one of this provider's supervisors wins, then the first
        /// supervisor in the list. A failed lookup or an empty supervisor list gives Guid.Empty.
        /// </summary>
        private Guid GetCancelRxDefaultSupervisingProviderId(Guid providerId, List<RxHistoryDiscontinueCancelItemDto> medications)
        {
            if (providerId == Guid.Empty)
            {
                return Guid.Empty;
            }
            var getSupervisorsResult = _providerRepository.GetProviderSupervisorList(providerId);
            if (getSupervisorsResult.IsSuccess)
            {
                var supervisors = getSupervisorsResult.Result.Supervisors;
                if (supervisors != null && supervisors.Any())
                {
                    foreach (var med in medications)
                    {
                        if (med.SupervisingProviderId != null && supervisors.Any(super => super.SupervisorId == med.SupervisingProviderId.Value))
                        {
                            return med.SupervisingProviderId.Value;
                        }
                    }
                    return supervisors[0].SupervisorId;
                }
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Loads the requested medications that belong to this patient, built as PatientUid =
        /// patientId AND (id1 OR id2 OR ...), with one condition per id. All callers pass a
        /// non-empty id list.
        /// </summary>
        private List<RelPatientMedication> GetRxHistoryForDiscontinueCancel(ObjectContext oc, Guid patientId, List<Guid> relPatientMedicationIds)
        {
            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", patientId);
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            foreach (var relPatientMedicationId in relPatientMedicationIds)
            {
                qualifier.AppendCondition("RelPatientMedicationUid", relPatientMedicationId);
            }
            qualifier.EndGroupCondition();
            var relPatientMedicationFetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientMedication), true))
            {
                // Spans load the visit link, SIG, provider, person, SIG detail and pharmacy
                // together with each medication, because the mapping and validation code walks
                // these relations. Results are ordered by drug name.
                Qualifier = qualifier.Qualifer,
                NoLock = true,
                Spans = new[]
                {
                    "RelVisitMedication",
                    "RelVisitMedication.Visit",
                    "MedicationSIG",
                    "MedicationSIG.Provider",
                    "MedicationSIG.Provider.Person",
                    "MedicationSIG.SIGDetail",
                    "MedicationSIG.Pharmacy"
                },
                SortOrderings = new List<PropertyComparer>
                {
                    new PropertyComparer("MedicationSIG.DrugName", SortDirection.Ascending)
                }.ToArray()
            };
            return oc.GetObjects<RelPatientMedication>(relPatientMedicationFetch).ToList();
        }

        /// <summary>
        /// Reports whether a medication's drug is on the patient's allergy list; the result starts
        /// as false. An unknown visit id does not fail here but simply gives a null visit. The
        /// medication must belong to the patient, or the call fails.
        /// </summary>
        public CommandResult<OnPatientRxAllergyListResultDto> IsRxOnPatientAllergyList(Guid patientId, OnPatientRxAllergyListDto dto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                //validation
                var result = new OnPatientRxAllergyListResultDto
                {
                    IsRxOnPatientAllergyList = false
                };

                var patient = new PatientFactory(oc).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<OnPatientRxAllergyListResultDto>("PatientId is invalid.");

                var visit = dto.VisitId != Guid.Empty ? new VisitFactory(oc).FindObject(dto.VisitId) : null;

                //Get the Rx by patientId and relPatientMedicationId
                var relPatientMedicationIds = new List<Guid> { dto.RelPatientMedicationId };
                var rxHistoryResult = GetRxHistoryForDiscontinueCancel(oc, patientId, relPatientMedicationIds);
                if (!rxHistoryResult.Any()) return CommandResult.Failure<OnPatientRxAllergyListResultDto>("RelPatientMedicationId is invalid.");

                // The loader returns at most the one requested record, so index 0 is that
                // medication.
                var rpm = rxHistoryResult[0];
                if (rpm.MedicationSIG != null)
                {
                    var drugName = rpm.MedicationSIG.DrugName;
                    // A null FDB_MNIDNull becomes 0, which fails the positive check below, so the
                    // answer stays false. A missing or empty drug name has the same effect.
                    var fdbmnid = (rpm.MedicationSIG.FDB_MNIDNull != null) ? rpm.MedicationSIG.FDB_MNID : 0;
                    if (!string.IsNullOrEmpty(drugName) && fdbmnid > 0)
                    {
                        var allergyList = new List<DrugAllergyItem>();
                        // Fills allergyList as of the visit date when there is a visit, otherwise
                        // as of now.
                        DrugScreeningParametersFactory.GetAllergyList(patient, allergyList, visit != null ? visit.VisitDate.DateTime : DateTime.Now); //Code in FWFNC60M.frm utilzed VisitDate for getting past allergies for a visit
                        // A match needs an FDBIDType of "drugname", compared case-insensitively,
                        // and an FDB_HIC_SEQN equal to the medication's id; the first match ends
                        // the loop.
                        for (var i = 0; i < allergyList.Count; i++)
                        {
                            //Look for relPatientMedication in allergy list.  FDB_HIC_SEQN identifies a specific product or formulation of product in FDB.
                            if (allergyList[i].FDBIDType != null && allergyList[i].FDBIDType.ToLower() == "drugname" && allergyList[i].FDB_HIC_SEQN == fdbmnid)
                            {
                                result.IsRxOnPatientAllergyList = true;
                                break;
                            }
                        }
                    }
                }
                return CommandResult.Success(result);
            }
        }

        /// <summary>
        /// Validates every discontinue/cancel request first and acts only if all of them pass. When
        /// any request fails validation, the call still returns a success result, but with Success
        /// false, per-item errors, and nothing changed or saved. An exception anywhere returns a
        /// failure with the full error text. Any later SaveChanges in this context still sees
        /// whatever changes were made before the exception.
        /// </summary>
        public CommandResult<DiscontinueCancelMedicationResultDto> DiscontinueCancelMedications(Guid patientId, DiscontinueCancelMedicationRequestDto requestsDto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                try
                {
                    //validation
                    var patient = new PatientFactory(oc).FindObject(patientId);
                    if (patient == null) return CommandResult.Failure<DiscontinueCancelMedicationResultDto>("patientId is invalid");
                    // A null DTO, null Requests or an empty Requests list fails before any load.
                    if (requestsDto?.Requests == null || !requestsDto.Requests.Any()) return CommandResult.Failure<DiscontinueCancelMedicationResultDto>("List of requests are invalid."); ;

                    var relPatientMedicationIds = requestsDto.Requests.Select(x => x.RelPatientMedicationId).ToList();

                    if (!relPatientMedicationIds.Any()) return CommandResult.Failure<DiscontinueCancelMedicationResultDto>("List of RelPatientMedication Ids to include is invalid.");

                    Visit visit = null;
                    // A non-empty VisitId means visit context and must resolve to a visit;
                    // otherwise the call runs against history with a null visit.
                    if (requestsDto != null && requestsDto.VisitId != null && requestsDto.VisitId != Guid.Empty)
                    {
                        //we pass a visit if we are accessing this from visit context, not the RX tab historical context.
                        visit = new VisitFactory(oc).FindObject(requestsDto.VisitId);
                        if (visit == null) return CommandResult.Failure<DiscontinueCancelMedicationResultDto>("visitId is invalid.  Visit does not exist for the given visitId.");
                    }

                    //Step 1: load up the medications
                    var rxHistoryResult = GetRxHistoryForDiscontinueCancel(oc, patientId, relPatientMedicationIds);

                    // Success starts true and is ANDed with each item's outcome below. ProviderId,
                    // SupervisingProviderId and ServiceSiteId apply to every request.
                    var result = new DiscontinueCancelMedicationResultDto
                    {
                        //request
                        PatientId = patientId,
                        Success = true,  //this value will be changed if validation fails for any request.

                        //This info comes from discontinue/cancel UI or advanced settings in Dosespot
                        ProviderId = requestsDto.ProviderId,
                        SupervisingProviderId = requestsDto.SupervisingProviderId,
                        ServiceSiteId = requestsDto.ServiceSiteId,

                        //result
                        Results = new List<DiscontinueCancelMedicationResultItemDto>()
                    };
                    foreach (var request in requestsDto.Requests)
                    {
                        //Find the RxHistory object in the list of medications requested and get it's description.
                        var rpm = rxHistoryResult.FirstOrDefault(x => x.RelPatientMedicationUid == request.RelPatientMedicationId);
                        // A request whose id is not among this patient's loaded medications ends
                        // the whole call with a failure. Because this happens during validation,
                        // no medication has been discontinued or cancelled yet.
                        if (rpm != null)
                        {
                            //Map to result
                            var itemResult = new DiscontinueCancelMedicationResultItemDto
                            {
                                RelPatientMedicationId = request.RelPatientMedicationId,
                                Description = _rxDiscontinueCancelService.FormatPatientMedicationDescription(rpm),
                                PerformDiscontinulanleRiation = request.DiscontinulanleRiation,
                                DiscontinulanleRiationError = false, //gets set to true in next step if error occurs.
                                DiscontinulanleRiationErrors = new List<string>(), //gets set to non-empty list in next step if error occurs
                                PerformCancelMedication = request.CancelMedication,
                                CancelMedicationError = false, //gets set to true in next step if error occurs.
                                CancelMedicationErrors = new List<string>(), //gets set to non-empty list in next step if error occurs
                                PharmacyId = request.PharmacyId
                            };


                            //Validate DiscontinulanleRiation
                            if (itemResult.PerformDiscontinulanleRiation)
                            {
                                // Two checks add to one error list: CanDiscontinueRxMedication
                                // creates it through the out parameter, and the input-parameter
                                // check appends to it.
                                var medicationStartDate = _rxDiscontinueCancelService.GetMedicationStartDate(rpm);
                                _rxDiscontinueCancelService.CanDiscontinueRxMedication(rpm, visit, out List<string> discontinulanleRiationErrors);
                                _rxDiscontinueCancelService.CanDiscontinueRxMedicationValidateInputParams(medicationStartDate, request.DiscontinueEndDate, request.DiscontinueReasonId, discontinulanleRiationErrors);

                                //If they don't pass a date, default to the current day.
                                var discontinueDate = DateTime.Parse(medicationStartDate.ToShortDateString());
                                // Both dates are cut to whole days by a round trip through
                                // ToShortDateString and Parse. Note that the input check above saw
                                // the request's original end date, before this default is applied.
                                var currentDate = DateTime.Parse(DateTime.UtcNow.ToShortDateString());
                                if (request.DiscontinueEndDate == null)
                                {
                                    // A medication starting after today defaults to ending on its
                                    // start date; otherwise it ends now (UTC). Example: start on
                                    // the 10th and today the 5th gives the start date, while start
                                    // on the 1st gives UtcNow. The request is changed in place and
                                    // reused when executing.
                                    request.DiscontinueEndDate = DateTime.Compare(discontinueDate, currentDate) > 0 ? medicationStartDate : DateTime.UtcNow;
                                }

                                //for WIZARD ONLY - return discontinue and cancel validation errors regardless if the user wants to performa discontinue or cancel.  This allows the dosespot wizzard to show cancel errors for example, even
                                // though they chose not to cancel the med.
                                itemResult.DiscontinulanleRiationError = discontinulanleRiationErrors.Any();
                                // Error state is kept per item, so one failing medication still
                                // reports its own messages while blocking the whole batch.
                                itemResult.DiscontinulanleRiationErrors = discontinulanleRiationErrors;
                            }


                            //Validate CancelMedication (Prior Authorizations get canceled in the _rxDiscontinueCancelService.DiscontinueRxMedication function)
                            if (itemResult.PerformCancelMedication)
                            {
                                // Cancel validation uses the item's pharmacy, the request-level
                                // provider, supervisor and service site, and the current user.
                                var result1 = _prescribeService.ValidateCancelRx(rpm, request.PharmacyId, requestsDto.ProviderId, requestsDto.SupervisingProviderId, _currentUserContext.CurrentUser.UserId, requestsDto.ServiceSiteId, out List<string> errors);
                                itemResult.CancelMedicationError = !result1;
                                itemResult.CancelMedicationErrors = errors;
                            }

                            // One failing item makes the batch fail. Example: with three requests
                            // where only the second one's cancel is invalid, Success becomes false
                            // and the execution pass below is skipped for all three.
                            result.Success = result.Success && !itemResult.DiscontinulanleRiationError && !itemResult.CancelMedicationError;
                            result.Results.Add(itemResult);
                        }
                        else
                        {
                            return CommandResult.Failure<DiscontinueCancelMedicationResultDto>("RelPatientMedicationId is invalid.");
                        }
                    }

                    //Execute the API call if the request was valid for all requests.
                    if (result.Success)
                    {
                        // Runs only when every item passed. For each result, the matching record
                        // and request are found again by id; with duplicate ids in Requests, both
                        // lookups return the first match.
                        foreach (var requestResult in result.Results)
                        {
                            var rpm = rxHistoryResult.FirstOrDefault(x => x.RelPatientMedicationUid == requestResult.RelPatientMedicationId);

                            var request = requestsDto.Requests.FirstOrDefault(x => x.RelPatientMedicationId == requestResult.RelPatientMedicationId);

                            //Discontinue med
                            if (requestResult.PerformDiscontinulanleRiation && !requestResult.DiscontinulanleRiationError)
                            {
                                // A missing reason becomes Guid.Empty. The end date was already
                                // set during validation, so the UtcNow fallback covers only a
                                // request that still has no date.
                                _rxDiscontinueCancelService.DiscontinueRxMedication(oc, rpm, visit, request.DiscontinueReasonId ?? Guid.Empty, request.DiscontinueReasonText, request.DiscontinueEndDate ?? DateTime.UtcNow, request.DrugReactions, request.DrugReactionText);
                            }

                            //Cancel med
                            if (requestResult.PerformCancelMedication && !requestResult.CancelMedicationError)
                            {
                                // The cancel is sent for each medication inside the loop, before
                                // the single SaveChanges below.
                                _prescribeClientService.SendCancelRx(rpm, requestResult.PharmacyId, requestsDto.ProviderId, requestsDto.SupervisingProviderId, _currentUserContext.CurrentUser.UserId, requestsDto.ServiceSiteId);
                            }
                        }

                        // One save covers every discontinue made in this pass.
                        oc.SaveChanges();
                    }

                    return CommandResult.Success(result);
                }
                catch (Exception ex)
                {
                    var errorString = new StringBuilder();

                    errorString.AppendFormat($"An unexpected error has occured.  The discontinue and cancel operation could not be performed.{NewLine}{NewLine}");
                    // The friendly lead-in is followed by the full exception message from
                    // ErrorMessage.FullErrorMessage.
                    errorString.Append(ErrorMessage.FullErrorMessage(ex));

                    return CommandResult.Failure<DiscontinueCancelMedicationResultDto>(errorString.ToString());
                }
            }
        }

        //Overload for shared function
        private void SetPatientTakesNoMedications(ObjectContext objectContext, Guid patientId, Visit visit, bool patientTakesNoMeds)
        {
            // Both public setters go through here with the final flag set to true.
            _historyRxService.SetPatientTakesNoMedications(objectContext, patientId, visit, patientTakesNoMeds, true);
        }

        //Set from visit context
        public CommandResult<PatientTakesNoMedicationsDto> SetPatientTakesNoMedications(Guid patientId, Guid visitId, PatientTakesNoMedicationsDto dto)
        {
            // Visit-context setter: the patient/visit pair must resolve, and the response is
            // re-read after the write so it shows the stored state.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(objectContext, patientId, visitId);
                if (visitContext == null) return CommandResult.Failure<PatientTakesNoMedicationsDto>("visitId or patientId is invalid");

                SetPatientTakesNoMedications(objectContext, patientId, visitContext.Visit, dto.Value);
                return CommandResult.Success(GetPatientTakesNoMedications(objectContext, patientId, visitContext.Visit));
            }
        }

        //Set from patient history context
        public CommandResult<PatientTakesNoMedicationsDto> SetPatientTakesNoMedications(Guid patientId, PatientTakesNoMedicationsDto dto)
        {
            // History-context setter: only the patient is checked, and the flag is written and
            // re-read with a null visit.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                if (patient == null) return CommandResult.Failure<PatientTakesNoMedicationsDto>("patientId is invalid");

                SetPatientTakesNoMedications(objectContext, patientId, null, dto.Value);
                return CommandResult.Success(GetPatientTakesNoMedications(objectContext, patientId, null));
            }
        }

        public PatientMedicationStatusDto GetMedStatus(Guid relPatientMedicationId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                // Loads the medication by id and maps it directly to the status DTO.
                return objectContext.GetObject<RelPatientMedication>(relPatientMedicationId).Map<PatientMedicationStatusDto>();
            }
        }

        public PatientMedicationStatusResultDto GetMedStatuses(params Guid[] relPatientMedicationIds)
        {
            // A null or empty id array returns a DTO built with two nulls, without opening a
            // context.
            if (relPatientMedicationIds == null || !relPatientMedicationIds.Any())
            {
                return new PatientMedicationStatusResultDto(null, null);
            }
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("HxMedicationRepository"))
            {
                var medications = new List<RelPatientMedication>();
                // The batch count is the ceiling of count / MAXGUIDS. Example: 4500 ids give
                // 4500/2000 = 2, plus 1 for the remainder of 500, so 3 batches of 2000, 2000 and
                // 500.
                for (int i = 0; i < ((relPatientMedicationIds.Length / MAXGUIDS) + (relPatientMedicationIds.Length % MAXGUIDS > 0 ? 1 : 0)); i++)
                {
                    var alpha = relPatientMedicationIds.Skip(i * MAXGUIDS).Take(MAXGUIDS);
                    // Each batch also loads RelVisitMedication for the status mapping.
                    var list = objectContext.GetAllById<RelPatientMedication>(alpha, "RelVisitMedication");
                    medications.AddRange(list);
                }

                var result = PatientMedicationStatusResultDto.Create(medications.MapType<PatientMedicationStatusDto>());
                // DeriveFailures receives every requested id alongside the mapped medications that
                // were found.
                result.DeriveFailures(relPatientMedicationIds);
                return result;
            }
        }
    }
}
