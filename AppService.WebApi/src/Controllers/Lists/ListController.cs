/*
 * Serves read-only lookup lists to API clients through HTTP GET actions, mostly as a thin
 * pass-through to the injected list repository. The pharmacy search is the one action that goes
 * through the list service instead. Each action asks one repository or service method for its data
 * and returns it, so any filtering, ordering or caching happens behind those calls. Most typed
 * actions swap a null result for an empty sequence, so the body is an empty array, while some
 * return the repository value as is. Many actions register both an "api/lists" route and an
 * "api/v1/lists" route so either path reaches the same code, and some carry a TokenType attribute
 * naming TokenType.Userinformation.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.FNC.Rx;
using AppService.Frameworks.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Services.Lists;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.Lists
{
    /// <summary>
    /// Holds no per-request state of its own; the only shared state is the two dependencies set in
    /// the constructor, which every action reads but none reassigns.
    /// </summary>
    public class ListController : PrmControllerBase
    {
        /// <summary>
        /// Source for almost every list served here, including the pharmacy lookups by id; the
        /// actions call it directly with no extra logic around the call.
        /// </summary>
        private readonly IListRepository _listRepository;
        /// <summary>
        /// Used only by the pharmacy search action, so the query-based pharmacy list is built by
        /// the service layer while the single-pharmacy lookups go straight to the repository.
        /// </summary>
        private readonly IListService _listService;

        /// <summary>
        /// Both dependencies are supplied from outside and stored without checks; because the
        /// fields are readonly they cannot be swapped after construction.
        /// </summary>
        public ListController(IListRepository listRepository, IListService listService)
        {
            _listRepository = listRepository;
            _listService = listService;
        }

        [Route("api/lists/phonetype"), Route("api/v1/lists/phonetype")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<PhoneTypeDto> GetPhoneTypes()
        {
            var phoneTypes = _listRepository.GetPhoneTypes();
            // The null-coalescing fallback used across this controller: if the repository returns
            // null, the client gets an empty JSON array instead of a null body, so callers can
            // iterate the result without a null check.
            return phoneTypes ?? Enumerable.Empty<PhoneTypeDto>();
        }

        [Route("api/lists/appointmenttype"), Route("api/v1/lists/appointmenttype")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<AppointmentTypeDto> GetAppointmentTypes()
        {
            var appointmentTypes = _listRepository.GetAppointmentTypes();
            return appointmentTypes ?? Enumerable.Empty<AppointmentTypeDto>();
        }

        [Route("api/lists/appointmentstatus"), Route("api/v1/lists/appointmentstatus")]
        [HttpGet]
        public IEnumerable<AppointmentStatusDto> GetAppointmentStatus()
        {
            // Carries no TokenType attribute, unlike the phone type and appointment type actions
            // above, so only whatever the base controller and global filters require applies to
            // it.
            var appointmentStatus = _listRepository.GetAppointmentStatuses();
            return appointmentStatus ?? Enumerable.Empty<AppointmentStatusDto>();
        }

        [Route("api/lists/servicesite"), Route("api/v1/lists/servicesite")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<ServiceSiteDto> GetServiceSites()
        {
            var serviceSites = _listRepository.GetServiceSites();
            return serviceSites ?? Enumerable.Empty<ServiceSiteDto>();
        }

        [Route("api/lists/externaltype"), Route("api/v1/lists/externaltype")]
        [HttpGet]
        public IEnumerable<ExternalTypeDto> GetExternalTypes()
        {
            // Same null-to-empty fallback as the other list actions; the local variable name is
            // reused from the service-site action but holds external types.
            var serviceSites = _listRepository.GetExternalTypes();
            return serviceSites ?? Enumerable.Empty<ExternalTypeDto>();
        }

        [Route("api/lists/financialcenter"), Route("api/v1/lists/financialcenter")]
        [HttpGet]
        public IEnumerable<FinancialCenterDto> GetFinancialCenters()
        {
            var financialCenters = _listRepository.GetFinancialCenters();
            return financialCenters ?? Enumerable.Empty<FinancialCenterDto>();
        }

        [Route("api/lists/calendar"), Route("api/v1/lists/calendar")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<CalendarDto> GetCalendars()
        {
            var calendars = _listRepository.GetCalendars();
            return calendars ?? Enumerable.Empty<CalendarDto>();
        }

        [Route("api/lists/provider"), Route("api/v1/lists/provider")]
        [HttpGet]
        public IEnumerable<AppService.Core.Models.Common.ProviderDto> GetProviders()
        {
            var providers = _listRepository.GetProviders();
            return providers ?? Enumerable.Empty<AppService.Core.Models.Common.ProviderDto>();
        }

        [Route("api/lists/messagefilters"), Route("api/v1/lists/messagefilters")]
        [HttpGet]
        public IEnumerable<MessageFilterDto> GetMessageFilters()
        {
            var messageFilters = _listRepository.GetMessageFilters();
            return messageFilters ?? Enumerable.Empty<MessageFilterDto>();
        }

        [Route("api/lists/clinicalnotetypes"), Route("api/v1/lists/clinicalnotetypes")]
        [HttpGet]
        public IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes([FromUri] Guid? providerId = null)
        {
            // providerId is optional and read from the query string; when it is omitted the action
            // passes null to the repository unchanged, and the repository decides what a missing
            // provider means.
            var clinicalNoteTypes = _listRepository.GetClinicalNoteTypes(providerId);
            return clinicalNoteTypes ?? Enumerable.Empty<ClinicalNoteTypeDto>();
        }

        [Route("api/lists/generalnotetypes"), Route("api/v1/lists/generalnotetypes")]
        [HttpGet]
        public IEnumerable<GeneralNoteTypeDto> GetGeneralNoteTypes()
        {
            var generalNoteTypes = _listRepository.GetGeneralNoteTypes();
            return generalNoteTypes ?? Enumerable.Empty<GeneralNoteTypeDto>();
        }

        /// <summary>
        /// The guid constraint means a path segment that is not a GUID does not match this route at
        /// all, so such a request never reaches the action.
        /// </summary>
        [Route("api/lists/generalnotes/{noteTypeId:guid}"), Route("api/v1/lists/generalnotes/{noteTypeId:guid}")]
        [HttpGet]
        public IEnumerable<GeneralNoteDto> GetGeneralNotes(Guid noteTypeId)
        {
            // The noteTypeId taken from the path is the only input; an unknown id still yields an
            // empty array here when the repository returns null.
            var generalNotes = _listRepository.GetGeneralNotes(noteTypeId);
            return generalNotes ?? Enumerable.Empty<GeneralNoteDto>();
        }

        /// <summary>
        /// Registered only under the v1 prefix, so no unversioned "api/lists" path reaches this
        /// action.
        /// </summary>
        [Route("api/v1/lists/externalpatientsfilters")]
        [HttpGet]
        public IEnumerable<ExternalPatientFilterDto> GetExternalPatientFilters()
        {
            var filters = _listRepository.GetExternalPatientFilters();
            return filters ?? Enumerable.Empty<ExternalPatientFilterDto>();
        }

        [Route("api/lists/users"), Route("api/v1/lists/users")]
        [HttpGet]
        public IEnumerable<UserGroupUserDto> GetUserGroupUsers()
        {
            // Calls the parameterless repository overload; the byuid action below uses the
            // overload that takes a set of uids.
            var userGroups = _listRepository.GetUserGroupUsers();
            return userGroups ?? Enumerable.Empty<UserGroupUserDto>();
        }

        /// <summary>
        /// The route has no placeholder, so the parameter is marked FromUri and
        /// userGroupUsersUids is read from the query string for this GET.
        /// </summary>
        [Route("api/v1/lists/users/byuid")]
        [HttpGet]
        public IEnumerable<UserGroupUserDto> GetUserGroupUsersByUid([FromUri] IEnumerable<Guid> userGroupUsersUids)
        {
            // The uids bind from repeated query keys, for example
            // ?userGroupUsersUids=<guid1>&userGroupUsersUids=<guid2> gives a two-element sequence,
            // which is handed to the repository as is.
            var userGroups = _listRepository.GetUserGroupUsers(userGroupUsersUids);
            return userGroups ?? Enumerable.Empty<UserGroupUserDto>();
        }

        [Route("api/lists/diagnoses"), Route("api/v1/lists/diagnoses")]
        [HttpGet]
        public IEnumerable<ChargeTicketDiagnosisGroupDto> GetDiagnoses()
        {
            // The repository method name differs from the route name; the action exposes
            // charge-ticket diagnosis groups under the shorter "diagnoses" path.
            var diagnoses = _listRepository.GetChargeTicketDiagnoses();

            return diagnoses ?? Enumerable.Empty<ChargeTicketDiagnosisGroupDto>();
        }

        [Route("api/lists/spprocedures"), Route("api/v1/lists/spprocedures")]
        [HttpGet]
        public IEnumerable<ChargeTicketServicesProvidedGroupDto> GetSPProcedures()
        {
            // As with diagnoses, the route name "spprocedures" maps to the charge-ticket
            // services-provided groups method.
            var spprocedures = _listRepository.GetChargeTicketServicesProvided();

            return spprocedures ?? Enumerable.Empty<ChargeTicketServicesProvidedGroupDto>();
        }

        /// <summary>
        /// The unversioned route here is "api/list/genders", singular, while the versioned one is
        /// "api/v1/lists/genders"; clients of the older path must use the singular form.
        /// </summary>
        [Route("api/list/genders"), Route("api/v1/lists/genders")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<GenderDto> GetGenders()
        {
            var genderList = _listRepository.GetGenders();
            return genderList ?? Enumerable.Empty<GenderDto>();
        }

        [Route("api/v1/lists/dominanthandlist")]
        [HttpGet]
        public IList<DominantHandDto> GetDominantHandList()
        {
            // Returns the repository list directly with no null fallback, so a null result reaches
            // the client as a null body rather than an empty array.
            return _listRepository.GetDominantHandList();
        }

        [Route("api/v1/lists/maritalstatuslist")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IList<MaritalStatusDto> GetMaritalStatusType()
        {
            // The action name says MaritalStatusType but it returns the repository's marital
            // status list unchanged, with no null fallback.
            return _listRepository.GetMaritalStatusList();
        }

        [Route("api/v1/lists/statelist")]
        [HttpGet]
        public IList<StateDto> GetStateList()
        {
            // Direct pass-through with no null substitution, like the other IList-returning
            // actions in this group.
            return _listRepository.GetStateList();
        }

        [Route("api/v1/lists/racelist")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IList<RaceDto> GetRaceList()
        {
            // Direct pass-through of the race list with no null substitution.
            return _listRepository.GetRaceList();
        }

        [Route("api/v1/lists/ethnicitylist")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IList<EthnicityDto> GetEthnicityList()
        {
            // Direct pass-through of the ethnicity list with no null substitution.
            return _listRepository.GetEthnicityList();
        }

        [Route("api/v1/lists/languagelist")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IList<LanguageDto> GetLanguageList()
        {
            // Direct pass-through of the language list with no null substitution.
            return _listRepository.GetLanguageList();
        }

        [Route("api/v1/lists/pharmacies")]
        [HttpGet]
        public IHttpActionResult GetPharmacies(string query = null, bool includeAllMailOrders = false)
        {
            // Both parameters come from the query string; omitting them sends null and false to
            // the service. Ok always answers 200 with whatever the service returned.
            var pharmacies = _listService.GetPharmacyList(query, includeAllMailOrders);
            return Ok(pharmacies);
        }

        [Route("api/v1/lists/masterpharmacies/{masterPharmacyId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetMasterPharmacy(Guid masterPharmacyId)
        {
            // There is no not-found branch: whatever the repository returns for the id, including
            // null, is sent with status 200 through Ok.
            var masterPharmacy = _listRepository.GetPharmacyByMasterPharmacyId(masterPharmacyId);
            return Ok(masterPharmacy);
        }

        /// <summary>
        /// Shares its method name with the pharmacy search action; attribute routing tells them
        /// apart by template, since this one requires a GUID segment after "pharmacies".
        /// </summary>
        [Route("api/v1/lists/pharmacies/{pharmacyId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetPharmacies(Guid pharmacyId)
        {
            // Like the master pharmacy lookup, the result goes out through Ok with status 200
            // regardless of whether a pharmacy was found.
            var pharmacy = _listRepository.GetPharmacy(pharmacyId);
            return Ok(pharmacy);
        }

        [Route("api/v1/lists/urgencies")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<UrgencyDto> GetUrgencies()
        {
            var urgencies = _listRepository.GetMessageUrgencies();
            return urgencies ?? Enumerable.Empty<UrgencyDto>();
        }

        /// <summary>
        /// Two routes share one action: on the nested route messageTypeId comes from the path, and
        /// on the flat route it can come from the query string or stay null. Either value is passed
        /// straight to the repository.
        /// </summary>
        [Route("api/v1/lists/messagetypes/{messageTypeId:guid}/messagesubtypes")]
        [Route("api/v1/lists/messagesubtypes")]
        [HttpGet]
        public IEnumerable<MessageSubTypeDto> GetMessageSubTypes(Guid? messageTypeId = null)
        {
            var messageSubTypes = _listRepository.GetMessageSubTypes(messageTypeId);
            return messageSubTypes ?? Enumerable.Empty<MessageSubTypeDto>();
        }

        [Route("api/v1/lists/patientportalmessagesubtypes")]
        [HttpGet]
        public IEnumerable<MessageSubTypeDto> GetPatientPortalMessageSubTypes()
        {
            // Uses its own repository method rather than filtering GetMessageSubTypes, so the
            // portal subset is decided entirely in the repository.
            var messageSubTypes = _listRepository.GetPatientPortalMessageSubTypes();
            return messageSubTypes ?? Enumerable.Empty<MessageSubTypeDto>();
        }

        [Route("api/v1/lists/messagetypes")]
        [HttpGet]
        public IEnumerable<MessageTypeDto> GetMessageTypes()
        {
            var messageTypes = _listRepository.GetMessageTypes();
            return messageTypes ?? Enumerable.Empty<MessageTypeDto>();
        }

        [Route("api/v1/lists/observationitems")]
        [HttpGet]
        public IEnumerable<ObservationItemDto> GetObservationItems()
        {
            var observationItems = _listRepository.GetObservationItems();
            return observationItems ?? Enumerable.Empty<ObservationItemDto>();
        }

        [Route("api/v1/lists/attachmenttypes")]
        [HttpGet]
        public IEnumerable<AttachmentTypeDto> GetAttachmentTypes()
        {
            var attachmentTypes = _listRepository.GetAttachmentTypes();
            return attachmentTypes ?? Enumerable.Empty<AttachmentTypeDto>();
        }

        [Route("api/v1/lists/notefilters")]
        [HttpGet]
        public IEnumerable<NoteFilterDto> GetNoteFilters()
        {
            var noteFilters = _listRepository.GetNoteFilters();
            return noteFilters ?? Enumerable.Empty<NoteFilterDto>();
        }

        [Route("api/v1/lists/unitsofmeasure")]
        [HttpGet]
        public IEnumerable<UnitOfMeasureDto> GetUnitsOfMeasure(bool? excludeImperial = null)
        {
            // GetValueOrDefault turns an absent excludeImperial into false: a request without the
            // parameter and one with ?excludeImperial=false reach the repository identically, and
            // only ?excludeImperial=true passes true.
            var unitsOfMeasure = _listRepository.GetUnitsOfMeasures(excludeImperial.GetValueOrDefault());
            return unitsOfMeasure ?? Enumerable.Empty<UnitOfMeasureDto>();
        }
        [Route("api/v1/lists/securityquestions")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<SecurityQuestionDto> GetSecurityQuestions()
        {
            // Another list action with the TokenType attribute, using the same null-to-empty
            // fallback.
            var securityQuestions = _listRepository.GetSecurityQuestions();
            return securityQuestions ?? Enumerable.Empty<SecurityQuestionDto>();
        }

        [Route("api/v1/lists/insurancecarriers")]
        [HttpGet]
        public IEnumerable<InsuranceCarrierDto> GetInsuranceCarriers()
        {
            var insuranceCarriers = _listRepository.GetInsuranceCarriers();
            return insuranceCarriers ?? Enumerable.Empty<InsuranceCarrierDto>();
        }

        [Route("api/v1/lists/insuranceplans")]
        [HttpGet]
        public IEnumerable<InsurancePlanDto> GetInsurancePlans()
        {
            var insurancePlans = _listRepository.GetInsurancePlans();
            return insurancePlans ?? Enumerable.Empty<InsurancePlanDto>();
        }

        [Route("api/v1/lists/timeframes")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<TimeFrameDto> GetTimeFrames()
        {
            // Same pattern as the other TokenType-marked list actions: one repository call and the
            // null-to-empty fallback.
            var timeFrames = _listRepository.GetTimeFrames();
            return timeFrames ?? Enumerable.Empty<TimeFrameDto>();
        }

        [Route("api/v1/lists/subfindtableitems/family-history-relationship/{subFindTableId:guid}")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<SubFindTableItemDto> GetSubFindTableItemsFamilyHxRelationship(Guid subFindTableId)
        {
            // This action and the two after it call the same repository method with the same path
            // id; only the route text differs, so they return identical data for the same
            // subFindTableId.
            var relationship = _listRepository.GetSubFindTableItems(subFindTableId);
            return relationship ?? Enumerable.Empty<SubFindTableItemDto>();
        }

        [Route("api/v1/lists/subfindtableitems/family-history-problem/{subFindTableId:guid}")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<SubFindTableItemDto> GetSubFindTableItemsFamilyHxProblem(Guid subFindTableId)
        {
            // Identical body to the relationship action above; the "family-history-problem" route
            // only labels the request.
            var userHxProblem = _listRepository.GetSubFindTableItems(subFindTableId);
            return userHxProblem ?? Enumerable.Empty<SubFindTableItemDto>();
        }

        [Route("api/v1/lists/subfindtableitems/patient-history-problem/{subFindTableId:guid}")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<SubFindTableItemDto> GetSubFindTableItemsPatientHxProblem(Guid subFindTableId)
        {
            // Again the same call as the two previous actions; which table is read is chosen
            // solely by the subFindTableId supplied.
            var userHxProblem = _listRepository.GetSubFindTableItems(subFindTableId);
            return userHxProblem ?? Enumerable.Empty<SubFindTableItemDto>();
        }

        [Route("api/v1/lists/subfindtableitems/patient-history-vaccine-adult/{subFindTableId:guid}")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<AppService.Core.Models.Lists.PatientImmunizationCardDto> GetSubFindTableItemsPatientHxVaccineAdult(Guid subFindTableId)
        {
            // The adult and pediatric vaccine routes both call the vaccine-history repository
            // method with the path id, so the age grouping depends only on which id the client
            // passes.
            var userHxProblem = _listRepository.GetSubFindTableItemsVaccineHistory(subFindTableId);
            return userHxProblem ?? Enumerable.Empty<AppService.Core.Models.Lists.PatientImmunizationCardDto>();
        }

        [Route("api/v1/lists/subfindtableitems/patient-history-vaccine-pediatric/{subFindTableId:guid}")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<AppService.Core.Models.Lists.PatientImmunizationCardDto> GetSubFindTableItemsPatientHxVaccinePediatric(Guid subFindTableId)
        {
            // Same call and fallback as the adult action above, returning immunization card
            // entries for the given id.
            var userHxProblem = _listRepository.GetSubFindTableItemsVaccineHistory(subFindTableId);
            return userHxProblem ?? Enumerable.Empty<AppService.Core.Models.Lists.PatientImmunizationCardDto>();
        }

        [Route("api/v1/lists/history-relationship")]
        [HttpGet]
        [TokenType(AllowedTokens = TokenType.Userinformation)]
        public IEnumerable<HxRelationshipDto> GetHxRelationshipList()
        {
            // Returns the history relationship list, which is a separate repository method from
            // the general relationship list served next.
            var relationship = _listRepository.GetHxRelationshipList();
            return relationship ?? Enumerable.Empty<HxRelationshipDto>();
        }

        [Route("api/v1/lists/relationshiplist")]
        [HttpGet]
        public IEnumerable<RelationshipDto> GetRelationship()
        {
            var relationship = _listRepository.GetRelationshipList();
            return relationship ?? Enumerable.Empty<RelationshipDto>();
        }

        [Route("api/v1/lists/rxmessagedenyreasons")]
        [HttpGet]
        public IEnumerable<ERxMessageDenyReasonDto> GetRxMessageDenyReasons()
        {
            // Plain list fetch with the null-to-empty fallback; it takes no filter, so every deny
            // reason the repository returns is sent.
            var reasons = _listRepository.GetERxMessageDenyReasons();
            return reasons ?? Enumerable.Empty<ERxMessageDenyReasonDto>();
        }

        [Route("api/v1/lists/vaccinerefusals")]
        [HttpGet]
        public IEnumerable<VaccineRefusalDto> GetVaccineRefusals()
        {
            var vaccineRefusals = _listRepository.GetVaccineRefusals();
            return vaccineRefusals ?? Enumerable.Empty<VaccineRefusalDto>();
        }

        [Route("api/v1/lists/vaccinecontraindications")]
        [HttpGet]
        public IEnumerable<VaccineContraindicationDto> GetVaccineContraindications()
        {
            var vaccineContraindications = _listRepository.GetVaccineContraindications();
            return vaccineContraindications ?? Enumerable.Empty<VaccineContraindicationDto>();
        }

        [Route("api/v1/lists/vaccinesite")]
        [HttpGet]
        public IEnumerable<VaccineSiteDto> GetVaccineSite()
        {
            var vaccineSites = _listRepository.GetVaccineSite();
            // The vaccine actions in this group each call a separate repository method with no
            // arguments and apply the same null-to-empty fallback.
            return vaccineSites ?? Enumerable.Empty<VaccineSiteDto>();
        }

        [Route("api/v1/lists/vaccineroute")]
        [HttpGet]
        public IEnumerable<VaccineRouteDto> GetVaccineRoute()
        {
            var vaccineRoute = _listRepository.GetVaccineRoute();
            return vaccineRoute ?? Enumerable.Empty<VaccineRouteDto>();
        }

        [Route("api/v1/lists/vaccinefundingsource")]
        [HttpGet]
        public IEnumerable<VaccineFundingSourceDto> GetVaccineFundingSource()
        {
            var vaccineRoute = _listRepository.GetVaccineFundingSource();
            // The local name is reused from the route action above but the value is the
            // funding-source list.
            return vaccineRoute ?? Enumerable.Empty<VaccineFundingSourceDto>();
        }

        [Route("api/v1/lists/vaccinevfceligibility")]
        [HttpGet]
        public IEnumerable<VaccineVFCEligibilityDto> GetVaccineVFCEligibility()
        {
            var vaccineRoute = _listRepository.GetVaccineVFCEligibility();
            // Same shape as the neighbouring vaccine actions; the local name does not reflect the
            // eligibility list it holds.
            return vaccineRoute ?? Enumerable.Empty<VaccineVFCEligibilityDto>();
        }

        [Route("api/v1/lists/vaccinecompletion")]
        [HttpGet]
        public IEnumerable<VaccineCompletionDto> GetVaccineCompletion()
        {
            var vaccineRoute = _listRepository.GetVaccineCompletion();
            // Last of the vaccine lookup actions, with the same fetch-and-fallback shape.
            return vaccineRoute ?? Enumerable.Empty<VaccineCompletionDto>();
        }

        [Route("api/v1/lists/historians")]
        [HttpGet]
        public IHttpActionResult GetHistorians(string query = null)
        {
            // Returns IHttpActionResult rather than a typed list, so the result is wrapped by Ok
            // with status 200; the optional query goes to the repository as given, null when
            // absent.
            var historians = _listRepository.GetHistorianList(query);
            return Ok(historians.GetEmptyIfNull());
        }

        [Route("api/v1/lists/patientconditions")]
        [HttpGet]
        public IHttpActionResult GetPatientConditions(string query = null)
        {
            var conditions = _listRepository.GetPatientConditionList(query);
            // Same shape as the historian action: the optional query is forwarded and the wrapped
            // result is sent with status 200.
            return Ok(conditions.GetEmptyIfNull());
        }

        [Route("api/v1/lists/visittypes")]
        [HttpGet]
        public IHttpActionResult GetVisitTypes(string query = null, bool filterToVisitCreation = false)
        {
            // The repository takes the flag first and the query second, the reverse of the
            // action's own parameter order, so keep the call order in step with the repository
            // signature if either changes.
            var visitTypes = _listRepository.GetVisitTypeList(filterToVisitCreation, query);
            return Ok(visitTypes.GetEmptyIfNull());
        }

        [Route("api/v1/lists/historygroups")]
        [HttpGet]
        public IHttpActionResult GetHistoryGroups(string query = null)
        {
            // Forwards the optional query and wraps the history group list in Ok, as the other
            // query-based actions do.
            var historyGroup = _listRepository.GetHistoryGroupList(query);
            return Ok(historyGroup.GetEmptyIfNull());
        }

        [Route("api/v1/lists/discontinuereasons")]
        [HttpGet]
        public IEnumerable<DiscontinueReasonDto> GetDiscontinueReasons()
        {
            var diccontinueReason = _listRepository.GetDiscontinueReasons();
            return diccontinueReason ?? Enumerable.Empty<DiscontinueReasonDto>();
        }

        [Route("api/v1/lists/answers-by-answer-group")]
        [HttpGet]
        public IEnumerable<ViewAnswerDto> GetAnswersByAnswerGroupId(Guid answerGroupId)
        {
            // The route has no placeholder, so answerGroupId is bound from the query string and
            // passed to the repository unchanged.
            var viewAnswers = _listRepository.GetAnswersByAnswerGroupId(answerGroupId);
            return viewAnswers ?? Enumerable.Empty<ViewAnswerDto>();
        }

        [Route("api/v1/lists/problemstatus")]
        [HttpGet]
        public IEnumerable<ProblemStatusItemDto> GetProblemStatusList()
        {
            // No null fallback here, so a null repository result goes out as a null body.
            return _listRepository.GetProblemStatusList();
        }

        [Route("api/v1/lists/uiconfiguration")]
        [HttpGet]
        public IEnumerable<UIConfigurationDto> GetUIConfigurationList(Guid datatypeid, string configname = null)
        {
            // datatypeid comes from the query string and has no default, while configname defaults
            // to null; both go to the repository in that order.
            return _listRepository.GetUIConfigurationList(datatypeid, configname);
        }

        [Route("api/v1/lists/activeproblemfilter")]
        [HttpGet]
        public IEnumerable<GenericFilterDto> GetActiveProblemFilterList()
        {
            // The filter list is selected by this fixed key; changing the string changes which
            // stored filter set the endpoint returns, and clients cannot choose another.
            return _listRepository.GetGenericFilterList("ControlMedicalHxFilter");
        }

        [Route("api/v1/lists/activetimespan")]
        [HttpGet]
        public IEnumerable<TimespanDto> GetTimespanList()
        {
            // Direct pass-through with no null substitution.
            return _listRepository.GetTimespanList();
        }

        [Route("api/v1/lists/visitformattingmodels")]
        [HttpGet]
        public IEnumerable<VisitFormattingModelDto> GetVisitFormattingModelList()
        {
            // Direct pass-through of the visit formatting models with no null substitution.
            return _listRepository.GetVisitFormattingModelList();
        }

        [Route("api/v1/lists/rxworkflowstatus")]
        [HttpGet]
        public IEnumerable<RxWorkflowStatusDto> GetRxWorkflowStatusList()
        {
            // Direct pass-through of the Rx workflow status list with no null substitution.
            return _listRepository.GetRxWorkflowStatusList();
        }
    }
}
