/*
 * Declares the core data-access contracts over the imported model namespaces. Reads mostly return
 * DTOs or sequences directly, while changes and some reads come back wrapped in CommandResult,
 * generic or not, and a few calls return Task. Several interfaces are partial, so their full
 * member set is the union of every partial declaration of that name in this namespace. Where two
 * imported namespaces both define a type name, such as AppointmentStatusDto or CalendarDto,
 * members spell out the full global:: name to avoid an ambiguous reference.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading.Tasks;
using AppService.Core.Models.AddIn;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Models.Billing;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Calendars;
using AppService.Core.Models.Common;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Consents;
using AppService.Core.Models.External;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters;
using AppService.Core.Models.Fnd.Attachments;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Models.Images;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.IntegrationPartners.CommonWell;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.ListNegationReasonSearchDto;
using AppService.Core.Models.ListProcedure;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Models.Notes;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.OptOut;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Models.PatientRecalls;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.Persivia;
using AppService.Core.Models.Persons.Commands;
using AppService.Core.Models.Pharmacy;
using AppService.Core.Models.Providers;
using AppService.Core.Models.RxCoupon;
using AppService.Core.Models.Security;
using AppService.Core.Models.Superbills;
using AppService.Core.Models.Users;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Visits;
using AppService.Core.Models.Widgets.V1;
using AppService.Core.Models.Widgets.V2;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories
{
    /// <summary>
    /// Three overloads share one name. A call with no arguments, or with a bare null, can bind only
    /// to the Guid[] overload, because the first needs two bools and Guid is not nullable. A single
    /// Guid binds to the overload that returns one configuration.
    /// </summary>
    public interface IAddInFHIRClientRepository
    {
        List<FHIRClientConfiguration> SelectFHIRClientConfigurations(bool patientContext, bool visitContext, Guid[] addInUIds = null);
        FHIRClientConfiguration SelectFHIRClientConfigurations(Guid addInUId);
        IEnumerable<FHIRClientConfiguration> SelectFHIRClientConfigurations(Guid[] addInUIds = null);
    }

    /// <summary>
    /// Every member works with NoteProcessorValue entries; IsValidProcessor and GetOutputEntries
    /// accept a List, so a caller holding another kind of sequence must build a list first.
    /// </summary>
    public interface IAddInNoteProcessor
    {
        IEnumerable<NoteProcessorValue> Initialize();
        bool IsValidProcessor(List<NoteProcessorValue> request);
        IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request);
    }

    /// <summary>
    /// Dispose is an ordinary member here. The interface does not extend IDisposable, so this type
    /// can't be the subject of a using statement and callers must call Dispose themselves. Callers
    /// can write both change flags.
    /// </summary>
    public interface IAddInNoteProcessorManagerServer
    {
        void Dispose();
        void Process(string login, Guid userId, Guid visitId, CurrentUserSettingsDto currentUserSettings);
        bool DiagnosisChanged { get; set; }
        bool ProcedureChanged { get; set; }
    }

    /// <summary>
    /// GetInputKeys takes a list of Guids and returns NoteProcessorValue entries, and Process takes
    /// and returns lists of that same entry type.
    /// </summary>
    public interface IAddInNoteProcessorRepository
    {
        List<NoteProcessorValue> GetInputKeys(List<Guid> fromList);
        List<NoteProcessorValue> Process(List<NoteProcessorValue> dto);
    }

    public interface IAppointmentRepository
    {
        AppointmentDto Get(Guid id);
        /// <summary>
        /// The overloads are told apart by argument types. A call like (id, null, null), or one
        /// passing two DateTime? values, binds here. A call like (id, date, 30) binds to the next
        /// overload, because an int can't convert to DateTime?.
        /// </summary>
        IList<AppointmentDto> GetAppointmentsByCalendarId(Guid id, DateTime? startDate, DateTime? endDate);
        IList<AppointmentDto> GetAppointmentsByCalendarId(Guid id, DateTime date, int offsetMinutes);
        IEnumerable<AppointmentDto> GetAppointmentsCombinedCalendarIds(IEnumerable<Guid> calendaruids);
        /// <summary>
        /// Unlike the overload above, this one requires both non-nullable dates and a sort flag, so
        /// a range query here can't leave either end open.
        /// </summary>
        IEnumerable<AppointmentDto> GetAppointmentsCombinedCalendarIds(IEnumerable<Guid> calendaruids, DateTime startDate, DateTime endDate, bool isDescending);
        NotificationDto GetAppointmentNotification(Guid calendarUid, bool hideDischarged, DateTime searchDate, int offsetMinutes);
        Paginable GetAppointmentPage(AppointmentSearchDto searchDto);
        /// <summary>
        /// Takes a name and returns Guid-to-string pairs, the same shape that
        /// ISuperbillRepository.GetSuperbillStatus returns.
        /// </summary>
        IEnumerable<KeyValuePair<Guid, string>> GetAppointmentStatus(string name);
        /// <summary>
        /// Returns the Lists variant of AppointmentStatusDto, not the Appointments.SubTypes one
        /// that IAppointmentStatusRepository.GetAll returns; the two are separate types.
        /// </summary>
        CommandResult<global::AppService.Core.Models.Lists.AppointmentStatusDto> UpdateAppointmentStatus(AppointmentStatusUpdateDto updateDto);
        CommandResult<List<PatientAppointmentSearchResultDto>> GetAppointmentsForPatient(FacilityPortalPatientAppointmentSearchDto dto);
    }

    public interface IAppointmentStatusRepository
    {
        /// <summary>
        /// Has the same result type as IAppointmentStatusUpdater.GetAll, which differs only by
        /// taking an ObjectContext.
        /// </summary>
        CommandResult<List<global::AppService.Core.Models.Appointments.SubTypes.AppointmentStatusDto>> GetAll();
    }

    public interface IAppointmentStatusUpdater
    {
        /// <summary>
        /// The ObjectContext is passed in by the caller, unlike the parameterless GetAll on
        /// IAppointmentStatusRepository.
        /// </summary>
        CommandResult<List<global::AppService.Core.Models.Appointments.SubTypes.AppointmentStatusDto>> GetAll(global::Neo.Core.ObjectContext objectContext);
    }

    public partial interface IAttachmentRepository
    {
        /// <summary>
        /// These two lookups take different keys, a relation group id here and an attachment group
        /// id below; both are Guid, so passing the wrong one still compiles.
        /// </summary>
        IEnumerable<DbAttachmentDto> GetAttachmentInfoByRelGroupId(Guid relAttachmentGroupUid);
        IEnumerable<DbAttachmentDto> GetAttachmentInfoByGroupId(Guid attachmentGroupUid);
        /// <summary>
        /// Three lookups by attachment id share AttachmentContentsDto as their return type, so the
        /// type alone doesn't tell a caller whether it holds a thumbnail.
        /// </summary>
        AttachmentContentsDto GetAttachmentById(Guid attachmentUid);
        AttachmentContentsDto GetAttachmentContents(Guid attachmentUid);
        AttachmentContentsDto GetAttachmentThumbnailById(Guid attachmentUid);
        CommandResult<AttachmentHandlerOptionsDto> GetAttachmentHandlerAQN(Guid id);
        CommandResult<EditAttachmentDto> SaveAttachment(Guid id, EditAttachmentDto editAttachmentDto);
        /// <summary>
        /// Unlike the DTO lookups above, this returns the content as a string inside a
        /// CommandResult.
        /// </summary>
        CommandResult<string> GetAttachmentContentRaw(Guid id);
    }

    /// <summary>
    /// Every member is keyed by batchProcessUid; SaveDemographicModel reports its outcome as a bool
    /// rather than a CommandResult.
    /// </summary>
    public interface IBatchProcessBehavioralHealthRepository
    {
        ViewBatchProcessBehavioralHealthDto GetDetails(Guid batchProcessUid);
        DemographicFindTablesDto getDemographicOptions(Guid batchProcessUid);
        bool SaveDemographicModel(Guid batchProcessUid, IEnumerable<ViewBatchProcessDetailBehavioralHealthDto> details);
        DuglessFileDataDto GetDuglessFileData(Guid batchProcessUid);
    }

    /// <summary>
    /// Shares its get, create and update shape with IEventAppointmentRepository and
    /// IGroupVisitAppointmentRepository, but each is declared separately rather than through a
    /// shared generic interface, so code can't handle them through one type. Get returns the DTO
    /// directly, while create and update return CommandResult.
    /// </summary>
    public interface IBlockingEventAppointmentRepository
    {
        BlockingEventAppointmentDto GetAppointment(Guid id);
        CommandResult<BlockingEventAppointmentDto> CreateAppointment(BlockingEventAppointmentDto blockingEventAppointment);
        CommandResult<BlockingEventAppointmentDto> UpdateAppointment(BlockingEventAppointmentDto blockingEventAppointment);
    }

    public interface ICalendarRepository
    {
        IEnumerable<CalendarTemplateDaySlotDto> GetCalendarTemplateSlotsByCalendarId(Guid id, DateTime date);
        IEnumerable<AppointmentOpenSlotDto> GetCalendarOpenAppointmentSlots(AppointmentOpenSlotSearchCriteriaDto searchCriteria);
        /// <summary>
        /// Returns the Appointments.SubTypes CalendarDto, fully qualified because the imported
        /// Configuration namespace also defines a CalendarDto, which IListRepository.GetCalendars
        /// returns.
        /// </summary>
        CommandResult<global::AppService.Core.Models.Appointments.SubTypes.CalendarDto> GetDefaultCalendarForCurrentUser(Guid[] selectedCalendarIds);
    }

    public interface ICcdaRepository
    {
        List<PatientCcdaDto> GetCcdaList(Guid patientId);
        /// <summary>
        /// Besides the two Guid ids, takes the requester's name and organization as plain strings.
        /// </summary>
        PatientCcdaDto GetCcda(Guid patientId, Guid attachmentId, string requesterName, string requesterOrg);
    }

    /// <summary>
    /// Every member takes the patient id as a string rather than a Guid.
    /// </summary>
    public interface ICcdsRepository
    {
        /// <summary>
        /// Name and Sex return dynamic, so member access on their results is bound at run time, and
        /// a misspelled member fails only when the code runs; Medications returns a sequence of
        /// dynamic with the same effect.
        /// </summary>
        dynamic Name(string id);
        dynamic Sex(string id);
        DateTime? DateofBirth(string id);
        IEnumerable<RaceDto> Race(string id);
        IEnumerable<EthnicityDto> Ethnicity(string id);
        LanguageDto PreferredLanguage(string id);
        SmokingStatusDto SmokingStatus(string id);
        IEnumerable<ProblemsDto> Problems(string id);
        IEnumerable<dynamic> Medications(string id);
        IEnumerable<MedicationAllergiesDto> MedicationAllergies(string id);
        /// <summary>
        /// The optional start and end bounds default to null. VitalSigns takes the same bounds with
        /// no defaults, so its callers must pass them, null included.
        /// </summary>
        IEnumerable<LabTestDto> LaboratoryTests(string id, DateTime? start = null, DateTime? end = null);
        IEnumerable<ObservationValueDto> LaboratoryValuesResults(string id, DateTime? start = null, DateTime? end = null);
        VitalSignsDto VitalSigns(string id, DateTime? start, DateTime? end);
        IEnumerable<PatientProcedureDiagnosisDto> Procedures(string id);
        IEnumerable<CareTeamDto> CareTeamMembers(string id);
        IEnumerable<ImmunizationsDto> Immunizations(string id, DateTime? start = null, DateTime? end = null);
        IEnumerable<UniqueDeviceIdentifiersDto> UniqueDeviceIdentifiers(string id);
        AssessmentandPlanofTreatmentDto AssessmentandPlanofTreatment(string id);
        IEnumerable<GoalsDto> Goals(string id);
        IEnumerable<HealthConcernsDto> HealthConcerns(string id);
        /// <summary>
        /// The three Ccda overloads differ by what follows the patient id: a Guid visit id selects
        /// this one, two DateTimes select the range form, and one DateTime selects the single-date
        /// form.
        /// </summary>
        string Ccda(string patientId, Guid visitId);
        string Ccda(string patientId, DateTime start, DateTime end);
        string Ccda(string patientId, DateTime date);
    }

    /// <summary>
    /// Declares no members, so implementing it adds no obligations.
    /// </summary>
    public interface IClientObjectStore
    {
    }

    public interface IConsentRepository
    {
        PracticeConsentDto GetPracticeConsent();
        ChartConsentDto GetChartConsent();
    }

    public interface ICustomDiagnosisRepository
    {
        List<ImoTermDto> GetCustomDiagnoses(ImoTermInputDto inputDto);
    }

    public interface IDashboardSettingRepository
    {
        /// <summary>
        /// V1 configurations are read per user id, while the V2 reads below take no user id; the
        /// two V2 overloads return different element types, a plain one and a per-device one chosen
        /// by DeviceType.
        /// </summary>
        IEnumerable<PatientDashboardConfigurationV1> GetPatientDashboardConfiguations(Guid userid);
        IEnumerable<PatientDashboardConfigurationV2Dto> GetPatientDashboardConfigurationsV2();
        IEnumerable<PatientDashboardDeviceConfigurationV2Dto> GetPatientDashboardConfigurationsV2(DeviceType deviceType);
        /// <summary>
        /// V2 changes go through command objects and return the configuration in a CommandResult;
        /// delete takes only the id and returns a non-generic CommandResult.
        /// </summary>
        CommandResult<PatientDashboardConfigurationV2Dto> CreatePatientDashboardConfigurationsV2(CreatePatientDashboardConfigurationV2Command command);
        CommandResult<PatientDashboardConfigurationV2Dto> UpdatePatientDashboardConfigurationsV2(UpdatePatientDashboardConfigurationV2Command command);
        CommandResult DeletePatientDashboardConfigurationsV2(Guid configId);
        IEnumerable<WidgetDescriptorV1Dto> GetPatientDashboardSettings(Guid userId);
    }

    /// <summary>
    /// GetTileDetails returns a named tuple, so callers can deconstruct it as var (supported,
    /// unsupported) = repo.GetTileDetails(); GetAvailableTiles and GetSupportedTiles each return a
    /// single sequence of the same element type.
    /// </summary>
    public interface IDashboardTileRepository
    {
        IEnumerable<TileDescriptorV2Dto> GetAvailableTiles();
        (IEnumerable<TileDescriptorV2Dto> supportedTiles, IEnumerable<TileDescriptorV2Dto> unsupportedTiles) GetTileDetails();
        IEnumerable<TileDescriptorV2Dto> GetSupportedTiles();
    }

    public interface IEventAppointmentRepository
    {
        EventAppointmentDto GetAppointment(Guid id);
        CommandResult<EventAppointmentDto> CreateAppointment(EventAppointmentDto eventAppointment);
        CommandResult<EventAppointmentDto> UpdateAppointment(EventAppointmentDto eventAppointment);
    }

    public interface IExternalPatientRepository
    {
        /// <summary>
        /// dateFilterForHasCharge is nullable but has no default, so every caller must pass it,
        /// null included.
        /// </summary>
        IEnumerable<ExternalPatientDto> GetExternalPatientList(Guid externalPatientListId, DateTime? dateFilterForHasCharge);
        ExternalPatientDto GetExternalPatient(Guid hospitalRoundId);
        /// <summary>
        /// Add, discharge and edit each take their own input DTO, and all three return an
        /// ExternalPatientDto wrapped in CommandResult.
        /// </summary>
        CommandResult<ExternalPatientDto> AddExternalPatient(AddExternalPatientDto patient);
        CommandResult<ExternalPatientDto> DischargePatient(DischargePatientDto command);
        CommandResult<ExternalPatientDto> EditExternalPatient(EditExternalPatientDto command);
    }

    public interface IExternalRepository
    {
        IEnumerable<DocumentTypeDto> GetDocumentTypeList();
        IEnumerable<MessageUrgencyDto> GetMessageUrgencyList();
        IEnumerable<PrmUserDto> GetPrmUsers(PrmUserSearchDto search);
        /// <summary>
        /// The demographic and date-of-service searches wrap their sequences in CommandResult,
        /// unlike the three list reads above, which return values directly.
        /// </summary>
        CommandResult<IEnumerable<PatientDemographicsExternalDto>> GetPatientDemographics(PatientDemographicsSearchExternalDto search);
        CommandResult<IEnumerable<VisitExternalDto>> GetPatientDateOfService(VisitSearchExternalDto search);
        /// <summary>
        /// The two uploads differ in result: DocumentUpload wraps its DTO in CommandResult, while
        /// DocumentUploadJson returns its DTO directly.
        /// </summary>
        CommandResult<AttachmentExternalDto> DocumentUpload(DocumentUploadDto documentUpload);
        AttachmentExternalJsonDto DocumentUploadJson(DocumentUploadJsonDto documentUpload);
    }

    public interface IFNCAddInRepository
    {
        /// <summary>
        /// Takes add-in, patient and visit ids, all Guid, so the compiler doesn't check their
        /// order; the markup comes back as a plain string.
        /// </summary>
        string GetHtml(Guid addInUid, Guid patientUid, Guid visitUid);
    }

    /// <summary>
    /// Several resources have two Bundle overloads, one taking a Request object and one taking a
    /// SearchParameter object, chosen by the argument's static type. The AllergyIntolerance,
    /// MedicationStatement, Condition and Observation Request forms also have a companion that
    /// returns the bare resources instead of a Bundle.
    /// </summary>
    public interface IFhirRepository
    {
        Bundle GetBundle(BundleRequest request);
        Bundle GetAllergyIntoleranceBundle(AllergyIntoleranceRequest request);
        Bundle GetAllergyIntoleranceBundle(AllergyIntoleranceSearchParameter searchParam);
        IEnumerable<AllergyIntolerance> GetAllergyIntoleranceList(AllergyIntoleranceRequest request);
        Bundle GetMedicationStatementBundle(MedicationStatementRequest request);
        IEnumerable<MedicationStatement> GetMedicationStatementList(MedicationStatementRequest request);
        Bundle GetMedicationStatementBundle(MedicationStatementSearchParameter searchParam);
        Bundle GetConditionBundle(ConditionRequest request);
        IEnumerable<Condition> GetConditionObjects(ConditionRequest request);
        Bundle GetConditionBundle(ConditionSearchParameter searchParam);
        Bundle GetObservationBundle(ObservationRequest request);
        IEnumerable<Observation> GetObservationList(ObservationRequest request);
        Bundle GetPersonBundle(PersonSearchParameter searchParam);
        Bundle GetPatientBundle(PatientSearchParameter searchParam);
        /// <summary>
        /// The only lookup in this interface keyed by a bare int rather than by a request or search
        /// object.
        /// </summary>
        Bundle GetPatientBundle(int id);
        Bundle GetProviderBundle(PractitionerSearchParameter searchParam);
        Bundle GetAppointmentBundle(AppointmentSearchParameter searchParam);
        Bundle GetPatientBundle(PatientRequest request);
        Bundle GetProcedureBundle(ProcedureSearchParameter searchParam);
        Bundle GetMedicationBundle(MedicationSearchParameter searchParam);
        Bundle GetAppointmentResponseBundle(AppointmentResponseSearchParameter searchParam);
        Bundle GetObservationBundle(ObservationSearchParameter searchParam);
    }

    /// <summary>
    /// Takes and returns the same DTO types as IPatientProblemStoryRepository but is keyed by
    /// patientProblemDiagnosisHxUid instead of VisitDiagnosisUid, and its read returns a typed
    /// CommandResult where that one returns a non-generic one.
    /// </summary>
    public interface IGalraNorPatientProblemStoryRepository
    {
        CommandResult<PatientProblemStoryDTO> GetPatientProblemStory(Guid patientProblemDiagnosisHxUid);
        CommandResult<PatientProblemStoryDTO> PostPatientProblemStory(Guid patientProblemDiagnosisHxUid, AddPatientProblemStoryDTO addPatientProblemStoryDTO);
    }

    public interface IGroupVisitAppointmentRepository
    {
        GroupVisitAppointmentDto GetAppointment(Guid id);
        CommandResult<GroupVisitAppointmentDto> CreateAppointment(GroupVisitAppointmentDto groupVisitAppointment);
        CommandResult<GroupVisitAppointmentDto> UpdateAppointment(GroupVisitAppointmentDto groupVisitAppointment);
    }

    public interface IImageRepository
    {
        ImageDataDto Get(Guid id);
    }

    public interface IIntegrationPartnerRepository
    {
        /// <summary>
        /// The two Get overloads take a login and password, or a Guid id; login and password share
        /// a type, so swapping them compiles.
        /// </summary>
        IntegrationPartnerDto Get(string login, string password);
        IntegrationPartnerDto Get(Guid id);
        IEnumerable<string> GetAccessibleRoutes(string partnerName);
    }

    public interface ILabResultsRepository
    {
        IEnumerable<ObservationOrderDto> GetObservationOrdersByMessageUid(Guid messageUid);
        /// <summary>
        /// The parameter order differs between the two approvals. This one takes the order id,
        /// provider id, then message id, while ApproveAllObservationOrders takes the message id
        /// then the provider id. All are Guid, so a misordered call still compiles.
        /// </summary>
        ObservationOrderDto ApproveObservationOrder(Guid observationOrderUid, Guid approvalProviderUid, Guid messageUid);
        IEnumerable<ObservationOrderDto> ApproveAllObservationOrders(Guid messageUid, Guid approvalProviderUid);
    }

    public interface IListMedicationRepository
    {
        /// <summary>
        /// excludeImperialUnits is a nullable bool defaulting to null, so an omitted argument is
        /// distinct from an explicit false; IListRepository.GetUnitsOfMeasures instead requires a
        /// plain bool.
        /// </summary>
        IEnumerable<MedicationUnitDto> GetMedicationUnits(string name = null, bool? excludeImperialUnits = null);
        MedicationUnitDto GetMedicationUnit(Guid id, bool? excludeImperialUnits = null);
        MedicationUnitDto FindMedicationUnit(string name, bool? excludeImperialUnits = null);
        IEnumerable<MedicationRouteDto> GetMedicationRoutes();
        IEnumerable<MedicationFrequencyDto> GetMedicationFrequencies();
        IEnumerable<MedicationBririrenReasonDto> GetMedicationBririrenReasons();
        IEnumerable<MedicationDayDto> GetMedicationDays();
        IEnumerable<MedicationRefillDto> GetMedicationRefills();
        IEnumerable<MedicationCategoryDto> GetMedicationCategories();
        IEnumerable<MedicationFundingSourceDto> GetMedicationFundingSource();
        IEnumerable<MedicationSiteDto> GetMedicationSite();
        IEnumerable<MedicationManufacturerDto> GetMedicationManufacturer();
        MedicationCategoryDto GetMedicationCategory(Guid id);
        MedicationRouteDto GetMedicationRoute(Guid id);
        MedicationFrequencyDto GetMedicationFrequency(Guid id);
        MedicationBririrenReasonDto GetMedicationBririrenReason(Guid id);
        /// <summary>
        /// In this interface, lookups by name exist only for units and frequencies; the other lists
        /// are read whole or by Guid.
        /// </summary>
        MedicationFrequencyDto FindMedicationFrequency(string name);
        IEnumerable<MedicationActionDto> GetMedicationActions();
    }

    /// <summary>
    /// Mostly parameterless reads of whole lists. The few that return IList can be indexed and
    /// counted directly, while the rest return IEnumerable, which may be evaluated lazily.
    /// </summary>
    public interface IListRepository
    {
        IEnumerable<ViewAnswerDto> GetAnswersByAnswerGroupId(Guid answerGroupId);
        /// <summary>
        /// Fully qualified because the Lists and Appointments.SubTypes namespaces, both imported,
        /// each define AppointmentStatusDto; CalendarDto below is pinned to Configuration for the
        /// same reason.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Lists.AppointmentStatusDto> GetAppointmentStatuses();
        IEnumerable<global::AppService.Core.Models.Lists.AppointmentTypeDto> GetAppointmentTypes();
        IEnumerable<AttachmentTypeDto> GetAttachmentTypes();
        IEnumerable<global::AppService.Core.Models.Configuration.CalendarDto> GetCalendars();
        IEnumerable<ChargeTicketDiagnosisGroupDto> GetChargeTicketDiagnoses();
        IEnumerable<ChargeTicketServicesProvidedGroupDto> GetChargeTicketServicesProvided();
        /// <summary>
        /// providerId is nullable with no default, so callers must pass it, null included.
        /// </summary>
        IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes(Guid? providerId);
        IEnumerable<DiscontinueReasonDto> GetDiscontinueReasons();
        IList<DominantHandDto> GetDominantHandList();
        IEnumerable<ERxMessageDenyReasonDto> GetERxMessageDenyReasons();
        IList<EthnicityDto> GetEthnicityList();
        IEnumerable<ExternalPatientFilterDto> GetExternalPatientFilters();
        IEnumerable<ExternalTypeDto> GetExternalTypes();
        IEnumerable<global::AppService.Core.Models.Common.FinancialCenterDto> GetFinancialCenters();
        IEnumerable<GenderDto> GetGenders();
        IEnumerable<GeneralNoteTypeDto> GetGeneralNoteTypes();
        IEnumerable<GeneralNoteDto> GetGeneralNotes(Guid noteTypeId);
        IEnumerable<GenericFilterDto> GetGenericFilterList(string filterType);
        IEnumerable<HxRelationshipDto> GetHxRelationshipList();
        IEnumerable<InsuranceCarrierDto> GetInsuranceCarriers();
        IEnumerable<InsurancePlanDto> GetInsurancePlans();
        IList<LanguageDto> GetLanguageList();
        IList<MaritalStatusDto> GetMaritalStatusList();
        IEnumerable<MessageFilterDto> GetMessageFilters();
        /// <summary>
        /// The two GetMessageSubTypes overloads take a Guid? or a Guid[]. A bare null converts to
        /// both, so GetMessageSubTypes(null) is ambiguous and won't compile, while a single Guid
        /// binds to the Guid? form.
        /// </summary>
        IEnumerable<MessageSubTypeDto> GetMessageSubTypes(Guid? msgTypeIds);
        IEnumerable<MessageSubTypeDto> GetMessageSubTypes(Guid[] msgTypeIds);
        IEnumerable<MessageTypeDto> GetMessageTypes();
        IEnumerable<UrgencyDto> GetMessageUrgencies();
        /// <summary>
        /// Returns the same type as the parameterless overload; here limit is a nullable int with
        /// no default.
        /// </summary>
        IEnumerable<UrgencyDto> GetMessageUrgencies(bool usePriority, int? limit);
        IEnumerable<NoteFilterDto> GetNoteFilters();
        IEnumerable<ObservationItemDto> GetObservationItems();
        IEnumerable<MessageSubTypeDto> GetPatientPortalMessageSubTypes();
        IEnumerable<PharmacyDto> GetPharmacyListStructured(string phoneNumber, string zip);
        IEnumerable<PhoneTypeDto> GetPhoneTypes();
        IEnumerable<ProblemStatusItemDto> GetProblemStatusList();
        IEnumerable<global::AppService.Core.Models.Common.ProviderDto> GetProviders();
        IList<RaceDto> GetRaceList();
        IEnumerable<RelationshipDto> GetRelationshipList();
        IEnumerable<RxWorkflowStatusDto> GetRxWorkflowStatusList();
        IEnumerable<SecurityQuestionDto> GetSecurityQuestions();
        IEnumerable<global::AppService.Core.Models.Common.ServiceSiteDto> GetServiceSites();
        IList<StateDto> GetStateList();
        IEnumerable<SubFindTableItemDto> GetSubFindTableItems(Guid sectionProblemHxSubFindTableUid);
        IEnumerable<PatientImmunizationCardDto> GetSubFindTableItemsVaccineHistory(Guid sectionAdultVaccineAdminSubFindTableUid);
        IEnumerable<TimeFrameDto> GetTimeFrames();
        IEnumerable<TimespanDto> GetTimespanList();
        IEnumerable<UIConfigurationDto> GetUIConfigurationList(Guid datatypeid, string configname);
        IEnumerable<UnitOfMeasureDto> GetUnitsOfMeasures(bool excludeImperialUnits);
        IEnumerable<UserGroupUserDto> GetUserGroupUsers();
        IEnumerable<UserGroupUserDto> GetUserGroupUsers(IEnumerable<Guid> userGroupUsersUids);
        IEnumerable<VaccineCompletionDto> GetVaccineCompletion();
        IEnumerable<VaccineContraindicationDto> GetVaccineContraindications();
        IEnumerable<VaccineFundingSourceDto> GetVaccineFundingSource();
        IEnumerable<VaccineRefusalDto> GetVaccineRefusals();
        IEnumerable<VaccineRouteDto> GetVaccineRoute();
        IEnumerable<VaccineSiteDto> GetVaccineSite();
        IEnumerable<VaccineVFCEligibilityDto> GetVaccineVFCEligibility();
        IEnumerable<VisitFormattingModelDto> GetVisitFormattingModelList();
        /// <summary>
        /// These two pharmacy lookups take different Guids, a pharmacy id or a master pharmacy id,
        /// and the compiler can't catch passing one for the other.
        /// </summary>
        global::AppService.Core.Models.Common.PharmacyDto GetPharmacy(Guid pharmacyId);
        global::AppService.Core.Models.Common.PharmacyDto GetPharmacyByMasterPharmacyId(Guid masterPharmacyId);
        /// <summary>
        /// The query-string lookups below take free text. GetVisitTypeList puts a bool before the
        /// query, and GetPharmacyListUnstructured adds a nullable fetch limit with no default.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Common.HistorianDto> GetHistorianList(string query);
        IEnumerable<global::AppService.Core.Models.Patients.PatientConditionDto> GetPatientConditionList(string query);
        IEnumerable<global::AppService.Core.Models.Common.VisitTypeDto> GetVisitTypeList(bool filterToVisitCreation, string query);
        IEnumerable<global::AppService.Core.Models.FND.History.HistoryGroupDto> GetHistoryGroupList(string query);
        global::AppService.Core.Models.Common.DiseaseDto GetDisease(Guid diseaseId);
        global::AppService.Core.Models.Lists.UnitOfMeasureDto GetUnitOfMeasure(Guid unitOfMeasureId);
        IEnumerable<global::AppService.Core.Models.Common.PharmacyDto> GetPharmacyListUnstructured(string query, int? fetchLimit);
        IEnumerable<global::AppService.Core.Models.Common.PharmacyDto> GetMailOrderPharmacyList();
    }

    public interface INegationReasonRepository
    {
        /// <summary>
        /// Page queries here and in IProcedureRepository return the non-generic Paginable, so the
        /// signature doesn't fix the element type.
        /// </summary>
        Paginable GetListNegationReason(ListNegationReasonSearchDto listNegationReasonSearchDto);
    }

    /// <summary>
    /// Every member takes a string id first; the list and update calls add Guid item ids, while
    /// deletion takes only the string id.
    /// </summary>
    public interface INetworksRepository
    {
        CommandResult DeleteAllNetworksRelations(string id);
        CommandResult<IEnumerable<Guid>> GetNetworksRelationsList(string id, Guid itemPk);
        CommandResult UpdateNetworksRelations(string id, Guid itemId, Guid[] selectedIds);
    }

    public interface INotesRepository
    {
        /// <summary>
        /// notesFilterUid is nullable here but a plain Guid in the other members.
        /// </summary>
        NotificationDto GetNotesNotification(Guid userId, Guid? notesFilterUid);
        bool IsVisitCenterFilter(Guid filterUid);
        IEnumerable<NoteDto> GetNotesWithVisitCenterFilter(Guid userId, Guid notesFilterUid);
        IEnumerable<NoteDto> GetNotes(Guid userId, Guid notesFilterUid);
    }

    public interface IObservationValuesRepository
    {
        IEnumerable<ObservationValueDto> GetMostRecentValues(Guid patientUid, DataFilterDto filter);
        /// <summary>
        /// Unlike the overload above, this one takes an ObjectContext from the caller plus a
        /// sequence of observation item ids, and returns a concrete List instead of IEnumerable.
        /// </summary>
        List<ObservationValueDto> GetMostRecentValues(global::Neo.Core.ObjectContext oc, Guid patientUid, IEnumerable<Guid> observationItemIds);
        IEnumerable<OrderedObservationItemDto> GetOrderedValues(Guid patientUid, IEnumerable<Guid> observationItemIds);
        IEnumerable<ObservationValueDueDateDto> GetObservationItemDueDates(Guid patientId, IEnumerable<Guid> observationItemIds);
    }

    public partial interface IOptOutRepository
    {
        IEnumerable<OptOutAccountResponsiblePartyStatementInfoEmailDto> GetOptOutAccountResponsiblePartyStatementInfo(string emailAddress);
        EmailOptOutDto GetEmailOptOutFromAccessCode(string accessCode);
        /// <summary>
        /// Both group-id getters take no arguments and return a bare Guid, so their signatures are
        /// identical apart from the name.
        /// </summary>
        Guid GetOptOutStatementEmailUserGroupUid2();
        Guid GetOptOutStatementEmailUserGroupUid();
    }

    /// <summary>
    /// Declares no members; page queries in this file return Paginable rather than this interface.
    /// </summary>
    public interface IPaginable
    {
    }

    public interface IPartnerDocumentRepository
    {
        /// <summary>
        /// Takes the attachment id, requester name, requester organization and token as four
        /// strings, so the compiler doesn't check their order.
        /// </summary>
        CommonWellDocumentDto GetAttachment(string attachmentId, string requesterName, string requesterOrg, string token);
        CommonWellDocumentListDto GetAttachmentList(string patientId, string token);
    }

    public interface IPatientAppointmentRepository
    {
        PatientPortalNotificationDto GetAppointmentsNotification(Guid patientId);
        CommandResult<IEnumerable<global::AppService.Core.Models.Patients.PatientAppointmentDto>> GetAppointmentsFromPatientWithGroup(Guid patientId, PatientAppointmentSearchDto searchCriteria);
    }

    public interface IPatientAttachmentRepository
    {
        IEnumerable<PatientAttachmentGroupDto> GetPatientAttachmentGroups(Guid patientUid);
        PatientAttachmentGroupDetailDto GetPatientAttachmentGroup(Guid patientId, Guid relAttachmentGroupId);
        /// <summary>
        /// AddPatientAttachment wraps its result in CommandResult, while AddPatientAttachmentRaw
        /// returns the DTO directly and takes the file as a byte array, so the whole content is
        /// held in memory for the call.
        /// </summary>
        CommandResult<PatientAttachmentGroupDto> AddPatientAttachment(AddPatientAttachmentCommand command);
        PatientAttachmentGroupDto AddPatientAttachmentRaw(Guid patientUid, Guid attachmentTypeUid, string name, string notes, string extension, byte[] content);
        PatientAttachmentGroupDetailDto GetAttachmentGroupDetail(Guid AttachmentGroupId);
        /// <summary>
        /// attachmentTypeIsExclusion is required with no default and sits after the attachmentTypes
        /// array it accompanies.
        /// </summary>
        IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(Guid patientId, DateTime visitDate, Guid[] attachmentTypes, bool attachmentTypeIsExclusion);
        CommandResult<AdvancedDirectiveAttachmentGroupDto> GetPatientAdvancedDirective(Guid patientId);
    }

    public interface IPatientCompleteChartRepository
    {
        CommandResult<PatientCompleteChartDto> GetPatientChart(Guid patientId);
        DirectMailConfigDto RetrieveDirectMailParams(string directMailAddress);
        DirectMailUserDto GetDirectMailAddressForProvider(Guid providerId);
        DirectMailUserDto GetDirectMailAddressForPatient(Guid patientUid);
    }

    public interface IPatientDetailsRepository
    {
        CommandResult<PatientDetailsDto> GetPatientDetails(Guid id);
        CommandResult<PatientDetailsDto> CreateUpdateDemographicsRequest(PatientDetailsDto patientDetails);
        IEnumerable<VaccineDto> GetPatientImmunizations(Guid id, Guid vaccineAdminUid);
    }

    public interface IPatientHeaderRepository
    {
        /// <summary>
        /// Returns a non-generic CommandResult, so the signature doesn't fix the header's payload
        /// type.
        /// </summary>
        CommandResult GetPatientHeader(Guid patientId);
    }

    public interface IPatientLabResultsRepository
    {
        PatientLabResultsDto GetPatientLabResults(Guid patientId, Guid observationOrderId);
    }

    public interface IPatientLoginRepository
    {
        /// <summary>
        /// There are five Get overloads. Four take only strings and differ only in count, one, two,
        /// three or four, so the compiler doesn't check argument order within each; the fifth takes
        /// a Guid id. For example, Get(login) binds to the single-string form and Get(a, b, c) to
        /// the appointment form.
        /// </summary>
        PatientLoginDto Get(string login, string password);
        PatientLoginDto Get(string login);
        PatientLoginDto Get(string birthDate, string zipCode, string accesscode, string phoneNumber);
        PatientLoginDto Get(string appointmentId, string birthDate, string zipCode);
        PatientLoginDto Get(Guid id);
        PatientLoginDto UpdateChartConsentVersion(Guid id, int version);
        PatientLoginDto ExpirePassword(Guid id);
        PatientLoginDto UpdatePracticeConsentVersion(Guid id, int version);
        /// <summary>
        /// checkCache defaults to true, so omitting it passes true.
        /// </summary>
        IEnumerable<AccountResponsiblePartyDto> GetResponsibleParties(Guid loginUserId, bool checkCache = true);
        bool IsAccountResponsiblePartyForPatient(Guid personId);
    }

    public interface IPatientMarketingBatchProcessRepository
    {
        ViewBatchProcessPatientMarketingDto GetDetails(Guid batchProcessUid);
        ViewBatchProcessPatientMarketingRefreshDto GetDetailsRefresh(Guid batchProcessUid);
        ViewBatchProcessPatientMarketingFormattingTemplateDto GetFormattingTemplates();
        /// <summary>
        /// GetSendSummary takes a batch process detail id, unlike GetDetails and GetDetailsRefresh,
        /// which take the batch process id; both are Guid.
        /// </summary>
        BatchProcessPatientMarketingSendSummaryDto GetSendSummary(Guid batchProcessDetailUid);
    }

    public interface IPatientPortalBillingRepository
    {
        /// <summary>
        /// The billing lookups use different keys. GetAccountBalance takes a user id and
        /// GetAccountBalancesByFinancialCenter a responsible person id; both are Guid, so the
        /// compiler can't catch swapping them.
        /// </summary>
        bool GetDepositByFinancialCenter();
        AccountBalanceDto GetAccountBalance(Guid userId);
        AccountBalanceDto GetAccountBalancesByFinancialCenter(Guid ResponsiblePersonUid);
        IEnumerable<PaymentHistoryDto> GetPendingPayments(BillingRequestDto requestDto);
        /// <summary>
        /// Returns the URL as a plain string, while the telehealth variant wraps its options in
        /// CommandResult and takes its redirect URL as a string.
        /// </summary>
        string GetOneTimePaymentUrl(OneTimePaymentUrlRequestDto oneTimePaymentUrlRequestDto);
        CommandResult<TelehealthBillingOptionsDto> GetTelehealthOneTimePaymentUrl(Guid appointmentId, string redirectUrl);
        BillingAccountDto GetBillingAccount(BillingRequestDto requestDto);
        ReceiptDto GetReceipt(ReceiptRequestDto receiptRecieptRequestDto);
        /// <summary>
        /// The three payment calls each take their own request DTO, and all return
        /// PaymentResponseDto inside CommandResult.
        /// </summary>
        CommandResult<PaymentResponseDto> ConsentAnnualProcessPayment(ConsentAnnualPaymentRequestDto requestDto);
        CommandResult<PaymentResponseDto> ApplyPaymentToAppointment(ApplyPaymentToAppointmentRequestDto requestDto);
        CommandResult<PaymentResponseDto> ApplyPaymentToDralano(ApplyPaymentToDralanoRequestDto requestDto);
        CommandResult<ReportDto> GetStatement(Guid userId);
        CommandResult<ReportDto> GetLedger(Guid userId);
        IEnumerable<global::AppService.Core.Models.BatchProcess.ViewBatchProcessDetailStatementsDto> GetStatementHistory(Guid loginUserId);
    }

    public interface IPatientProblemStoryRepository
    {
        /// <summary>
        /// Returns a non-generic CommandResult, so this signature doesn't fix the story type,
        /// although PostPatientProblemStory returns a typed one.
        /// </summary>
        CommandResult GetPatientProblemStory(Guid VisitDiagnosisUid);
        CommandResult<PatientProblemStoryDTO> PostPatientProblemStory(Guid VisitDiagnosisUid, AddPatientProblemStoryDTO addPatientProblemStoryDTO);
    }

    public interface IPatientProgramRepository
    {
        IEnumerable<PatientProgramDto> GetListPatientProgram();
        IEnumerable<RelPatientProgramDto> GetRelPatientProgram(PatientSearchDto patientProgramSearch);
        CommandResult<RelPatientProgramDto> UpdateRelPatientProgramExpirationDate(RelPatientProgramDto relPatientProgramDto);
        CommandResult<RelPatientProgramDto> CreateRelPatientProgram(RelPatientProgramDto createRelPatientProgram);
    }

    public interface IPatientRecallRepository
    {
        IEnumerable<PatientRecallDto> GetRecalls(Guid patientId, int? fetchLimit = null);
    }

    public partial interface IPatientRepository
    {
        /// <summary>
        /// The five Get overloads are chosen by the argument's static type: none, a quick-search
        /// string, either search DTO, or a Guid id. The Guid form returns a single PatientDto and
        /// the others return sequences.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Patients.PatientDto> Get();
        IEnumerable<global::AppService.Core.Models.Patients.PatientDto> Get(string quickSearch);
        /// <summary>
        /// currentPage and perPage are plain ints with no defaults, and the result is the
        /// non-generic Paginable.
        /// </summary>
        Paginable GetPage(string quickSearch, int currentPage, int perPage);
        IEnumerable<global::AppService.Core.Models.Patients.PatientDto> Get(PatientSearchDto patientSearch);
        IEnumerable<FacilityPatientSearchResultDto> Get(FacilityPatientSearchDto patientSearch);
        global::AppService.Core.Models.Patients.PatientDto Get(Guid id);
        PatientBannerDto GetBanner(Guid patientId);
        PatientHeaderDetailsDto GetHeaderDetails(Guid patientId);
        IEnumerable<PatientAllergyDto> GetAllergiesNeo(Guid id);
        /// <summary>
        /// fetchLimit defaults to null for both appointment reads.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Patients.PatientAppointmentDto> GetAppointments(Guid id, int? fetchLimit = null);
        IEnumerable<global::AppService.Core.Models.Patients.PatientAppointmentDto> GetAppointmentsWithoutVisits(Guid id, int? fetchLimit = null);
        IEnumerable<PatientVisitDto> GetRecentVisits(Guid id);
        IEnumerable<PatientViewVisitFilterDto> GetVisitSummaries(Guid id);
        PatientInsuranceDto GetPrimaryInsurance(Guid id);
        global::AppService.Core.Models.Patients.PatientInsuranceDto.InsurancePlanDto GetPrimaryInsurancePlan(Guid id);
        /// <summary>
        /// filterInactive defaults to false, so omitting it passes false; activeOnDate on
        /// GetMedications likewise defaults to null.
        /// </summary>
        IEnumerable<PatientProblemDiagnosisDto> GetProblems(Guid id, bool filterInactive = false);
        IEnumerable<PatientProblemDiagnosisDto> GetProblemsByPatientAndMedicationSig(Guid patientId, PatientProblemDiagnosisSearchDto searchDto);
        IEnumerable<PatientProcedureDiagnosisDto> GetProcedures(Guid id);
        IEnumerable<PatientMedicationDto> GetMedications(Guid id, DateTime? activeOnDate = null);
        IEnumerable<PatientMedicationDto> GetActivlanleRiations(Guid patientUid);
        PatientDemographicsDto GetDemographics(Guid id);
        IEnumerable<PatientRemarkDto> GetClinicalRemarks(Guid id);
        IEnumerable<PatientRemarkDto> GetRemarks(Guid id);
        IEnumerable<PatientMessageDto> GetOpenOrders(Guid patientUid);
        PatientPortalChartDocumentListDto GetPatientDocumentList(Guid patientUid);
        IEnumerable<PatientMessageDto> GetLabResultMessages(Guid patientUid);
        PatientPortalNotificationDto GetLabsNotification(Guid patientId);
        IEnumerable<PatientResultsDto> GetPatientResults(Guid patientUid, DataFilterDto filter);
        CommandResult<IEnumerable<PatientBillingDto>> GetBillingById(Guid patientId);
        CommandResult<PatientPhotoResultDto> UpdatePatientPhoto(UpdatePatientPhotoCommand command);
        IEnumerable<PatienteRxElgibilityDto> GeteRxElgibilities(Guid id);
        IEnumerable<PatientHealthMaintenanceReminderDto> GetHealthMaintenanceRemindersById(Guid id);
        PatienteRxElgibilityDto GetMainAccountRxElgibility(Guid patientId);
        IEnumerable<PatientPharmacyDto> GetPharmacies(Guid id);
        CommandResult<Guid> DeletePatientPharmacy(Guid id);
        CommandResult<Guid> AddPatientPharmacy(Guid patientId, Guid pharmacyId);
        /// <summary>
        /// Takes the patient id and an array of patient pharmacy ids, and returns a Guid array
        /// inside CommandResult.
        /// </summary>
        CommandResult<Guid[]> PatientPharmacyOrder(Guid PatientId, Guid[] patientPharmacyGuidList);
        CommandResult<ReportDto> GetObservationOrderPdf(Guid userId, Guid resultId);
        CommandResult<ReportDto> GetAttachmentPdf(Guid userId, Guid attachmentId);
        IEnumerable<EduFormDto> GetAssignedEducationalForms(Guid id);
        ReferenceMaterialInfoDto GenerateReferenceMaterialInfoDto(Guid id, IEnumerable<EduFormDto> assignedEduList);
        /// <summary>
        /// generatePdf defaults to false, so omitting it passes false.
        /// </summary>
        CommandResult<PatientPortalAttachmentDto> GetAttachment(Guid userId, Guid attachmentId, bool generatePdf = false);
        IEnumerable<PatientMedicationAllergyGroupDto> GetMedicationAllergies(Guid patientId);
        IEnumerable<global::AppService.Core.Models.Common.AccountDto> GetAccounts(Guid patientId);
        IEnumerable<PatientCaseDto> GetPatientCases(Guid patientId, bool includeClosedCases = false);
        /// <summary>
        /// Takes four Guid ids in a fixed order, patient, appointment, visit, account, so swapping
        /// any two still compiles.
        /// </summary>
        PatientData GetPatientInformation(Guid patientUid, Guid appointmentUid, Guid visitUid, Guid accountUid);
        PatientInfoVisitsDto GetPatientInformationVisits(Guid patientUid);
        FacilityPatientDetailsDto GetFacilityPatientDetails(Guid id);
        CommandResult<PatientStoryDto> GetPatientStory(Guid patientId);
        CommandResult<PatientStoryDto> UpdatePatientStory(Guid patientId, PatientStoryDto patientStoryDto);
        bool VerifyAttachmentOwnership(Guid patientId, Guid attachmentId);
        CommandResult<global::AppService.Core.Models.Patients.PatientDto> CreatePatient(global::AppService.Core.Models.Patients.PatientCreationDto patient);
    }

    public interface IPatientRxRefillRepository
    {
        /// <summary>
        /// filterInactive defaults to false, as in IPatientRepository.GetProblems.
        /// </summary>
        PatientRxRefillDto GetPatientRxRefills(Guid id, bool filterInactive = false);
        CommandResult<PatientRxRefillDto> CreateRxRefillMessage(PatientRxRefillRequestDto rxRefillRequest);
    }

    public interface IPatientVisitAppointmentRepository
    {
        PatientVisitAppointmentDto GetAppointment(Guid id);
        /// <summary>
        /// Adds a status change to the get, create and update shape shared with the other
        /// appointment repositories; it takes the appointment id and then the new status id, both
        /// Guid.
        /// </summary>
        CommandResult<PatientVisitAppointmentDto> ChangeAppointmentStatus(Guid apptId, Guid newStatusId);
        CommandResult<PatientVisitAppointmentDto> CreateAppointment(PatientVisitAppointmentDto patientVisitAppointment);
        CommandResult<PatientVisitAppointmentDto> UpdateAppointment(PatientVisitAppointmentDto patientVisitAppointment);
    }

    public interface IPatientVisitSummaryRepository
    {
        IEnumerable<PatientClinicalSummaryDto> GetVisitSummaries(Guid patientId);
        CommandResult<PatientVisitSummaryContentDto> GetVisitSummary(Guid patientId, Guid visitId, Guid templateId);
    }

    public interface IPatientVitalsRepository
    {
        /// <summary>
        /// observationDefaultSettingId is nullable but has no default, so callers must pass it,
        /// null included.
        /// </summary>
        RecentPatientVitalsDto GetRecentPatientVitalsResults(Guid patientId, Guid? observationDefaultSettingId);
    }

    public interface IPersiviaRepository
    {
        /// <summary>
        /// The only member is asynchronous and returns Task&lt;CommandResult&lt;...&gt;&gt;, so
        /// callers must await it before reading the result.
        /// </summary>
        Task<CommandResult<CareTrakOpenUiResponseDto>> AsyncCareTrakAuth(PersiviaCareTrakDto request);
    }

    public interface IPersonRepository
    {
        PersonDto Get(Guid personId);
        CommandResult<PersonPhotoResultDto> UpdatePersonPhoto(UpdatePersonPhotoCommand command);
    }

    public interface IPersonWebRepository
    {
        PersonWebDto GetByLogin(string login);
    }

    public interface IPharmacyRepository
    {
        CommandResult<int> ImportPharmacy(string id, Guid itemId, PharmacyImportDto importDto);
    }

    public interface IPracticeFormRepository
    {
        PatientPortalNotificationDto GetPracticeFormsNotification(Guid patientId);
        CommandResult<List<ViewPracticeFormDto>> GetPracticeFormsPatient(Guid patientId, PracticeFormSearchDto searchCriteria);
        /// <summary>
        /// This update returns nothing, while the download and upload updates return a form list in
        /// CommandResult; those take patient, attachment and form-patient ids, all Guid, in that
        /// order.
        /// </summary>
        void UpdateLastViewedByPortalDateTime(Guid relPracticeFormPatientUid);
        CommandResult<IEnumerable<ViewPracticeFormDto>> UpdateLastDownloadedByPortalDate(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId);
        CommandResult<IEnumerable<ViewPracticeFormDto>> UpdateLastUploadedByPortalDate(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId);
    }

    public interface IProcedureRepository
    {
        /// <summary>
        /// maxRecords defaults to null when omitted; GetListProcedures returns the non-generic
        /// Paginable.
        /// </summary>
        IEnumerable<ProcedureDto> FindProceduresByDescription(string description, int? maxRecords = null);
        Paginable GetListProcedures(ListProcedureSearchDto listProcedureSearchDto);
    }

    public interface IProviderRepository
    {
        /// <summary>
        /// Get and GetSignature take the same ProviderSearchDto, but Get returns one provider and
        /// GetSignature a sequence; GetAll and GetInternal return concrete Lists.
        /// </summary>
        global::AppService.Core.Models.Common.ProviderDto Get(ProviderSearchDto searchDto);
        List<global::AppService.Core.Models.Common.ProviderDto> GetAll();
        List<global::AppService.Core.Models.Common.ProviderDto> GetInternal();
        IEnumerable<ProviderSignatureDto> GetSignature(ProviderSearchDto searchDto);
        CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature();
        CommandResult<bool> GetProviderCCMCPOLicensing();
        string GetProviderName(Guid providerUid);
        CommandResult<ProviderSupervisorsDto> GetProviderSupervisorList(Guid providerId);
        CommandResult<string> GetAutoLinkSupervisor(LinkSupervisorDto linkSupervisorDto);
    }

    public interface IQuestionnaireRepository
    {
        PatientPortalNotificationDto GetQuestionnaireNotification(Guid patientId);
        CommandResult<IEnumerable<QuestionnaireAssignedDto>> GetAssignedQuestionnaires(Guid patientId);
        QuestionnairePatientSurveyDto GetPatientQuestionnaire(Guid patientId, Guid relSurveyPatientId);
        /// <summary>
        /// Saving takes the patient id and the survey-patient relation id along with the answers
        /// DTO, and returns a non-generic CommandResult.
        /// </summary>
        CommandResult SavePatientQuestionnaireAnswers(Guid patientId, Guid relSurveyPatientId, QuestionnairePatientSurveyDto patientQuestionnaire);
    }

    public interface IRXCouponRepository
    {
        /// <summary>
        /// The coupon send is synchronous and returns nothing, while DownloadAndSaveRxCoupon
        /// returns a Task that must be awaited to get its CommandResult.
        /// </summary>
        void SendCouponCodesToPatientPortal(Guid visitUid);
        Task<CommandResult<RxCouponDownloadResponseDto>> DownloadAndSaveRxCoupon(Guid visitUid, Guid relVisitMedicationUid);
    }

    public interface IRoomRepository
    {
        CommandResult<List<RoomDto>> GetAll(RoomRequestDto request);
    }

    public interface ISuperbillRepository
    {
        IEnumerable<SuperbillDto> GetSuperbills(SuperbillSearchDto superbillSearch);
        IEnumerable<KeyValuePair<Guid, string>> GetSuperbillStatus(string name);
        CommandResult<SuperbillStatusDto> UpdateSuperbillStatus(SuperbillStatusDto superbillStatus);
        /// <summary>
        /// Dispose is an ordinary member. The interface does not extend IDisposable, so a using
        /// statement can't take this type and callers must call Dispose themselves.
        /// </summary>
        void Dispose();
    }

    public interface IUserRepository
    {
        UserDto Get(Guid id);
        UserDto Get(string login);
        /// <summary>
        /// The SecurityIdentifier lookup returns a sequence, while the Guid and string forms each
        /// return a single UserDto.
        /// </summary>
        IEnumerable<UserDto> Get(SecurityIdentifier securityIdentifier);
        CommandResult<IEnumerable<global::AppService.Core.Models.Users.UserGroupDto>> GetUserGroups();
        /// <summary>
        /// GetFacilityPortalUser has a username-and-password overload and a Guid overload; the two
        /// username lookups below take a single string each.
        /// </summary>
        FacilityUserDto GetFacilityPortalUser(string username, string password);
        FacilityUserDto GetFacilityPortalUserByUsername(string username);
        FacilityUserDto GetPersonWebUserByUsername(string username);
        FacilityUserDto GetFacilityPortalUser(Guid id);
    }

    public interface IVisitCommentRepository
    {
        /// <summary>
        /// visitCommentType is a plain string; UpdateVisitComment returns a non-generic
        /// CommandResult.
        /// </summary>
        CommandResult<VisitCommentTypeDto> GetVisitNoteComment(Guid visitId, string visitCommentType);
        CommandResult UpdateVisitComment(VisitCommentTypeDto visitCommentDto);
    }

    public interface IVisitDiagnosisRepository
    {
        /// <summary>
        /// The current and previous plan reads are keyed by VisitDiagnosisUid, and
        /// PostVisitDiagnosis returns a non-generic CommandResult.
        /// </summary>
        CommandResult<VisitDiagnosisPlanDto> GetPatientCurrentPlan(Guid VisitDiagnosisUid);
        CommandResult<List<VisitDiagnosisListDto>> GetVisitDiagnosesList(Guid VisitUid, GalraNorVisitDiagnosisListQuery query);
        CommandResult<VisitDiagnosisPlanUpdateDto> PostPatientCurrentPlan(VisitDiagnosisPlanUpdateDto visitDiagnosisPlanUpdate);
        CommandResult<VisitDiagnosisPlanDto> GetPatientPreviousPlan(Guid VisitDiagnosisUid);
        CommandResult PostVisitDiagnosis(PostVisitDiagnosisDTO newDxDTO);
    }

    public interface IVisitProcedureRepository
    {
        /// <summary>
        /// The single and list adds return matching CommandResult shapes, while the V2 add takes
        /// one VisitProcedureListDto yet returns a list.
        /// </summary>
        CommandResult<VisitProcedureDto> AddVisitProcedureToVisit(VisitProcedureDto visitProcedureDto);
        CommandResult<List<VisitProcedureDto>> AddVisitProceduresToVisit(List<VisitProcedureDto> visitProceduresDto);
        IEnumerable<VisitProcedureDto> GetVisitProcedure(VisitProcedureSearchDto visitProcedureSearchDto);
        IEnumerable<VisitProcedureListDto> GetVisitProcedureList(Guid VisitUid);
        CommandResult<List<VisitProcedureListDto>> AddVisitProcedureV2ToVisit(VisitProcedureListDto visitProcedureDto);
    }

    public partial interface IVisitRepository
    {
        /// <summary>
        /// Reads such as GetVisit and GetVisitDetail return DTOs directly, while saves, completion,
        /// comments and co-signs return CommandResult.
        /// </summary>
        global::AppService.Core.Models.Visits.VisitDto GetVisit(Guid visitId, Guid patientId);
        VisitDetailDto GetVisitDetail(Guid visitId);
        VisitDetailDto GetVisitByAppointment(Guid appointmentUid);
        IEnumerable<VisitDetailDto> GetVisits(VisitSearchDto visitSearch);
        IEnumerable<VisitForPatientDto> GetVisitsForPatient(Guid patientId, bool sortDescending);
        /// <summary>
        /// Three document reads share VisitDetailDocumentDto as their return type; only this one
        /// takes a formatting template id, placed after the patient and visit ids.
        /// </summary>
        VisitDetailDocumentDto GetVisitDocumentByFormattingTemplate(Guid patientId, Guid visitId, Guid formattingTemplateId);
        VisitDetailDocumentDto GetVisitDocument(Guid patientId, Guid visitId);
        VisitDetailDocumentDto GetVisitDocumentForVisitText(Guid patientId, Guid visitId);
        CommandResult<VisitDetailDto> SaveVisit(VisitDetailDto visit);
        CommandResult<VisitIsCompletedDto> PutVisitIsCompleted(VisitIsCompletedDto visit);
        CommandResult<VisitCommentDto> CreateVisitComment(VisitCommentDto comment);
        CommandResult<VisitCommentDto> GetVisitComment(Guid visitCommentId, Guid visitId);
        CommandResult<VisitCommentDto> PutVisitComment(VisitCommentDto comment);
        void Dispose();
        IEnumerable<VisitMedicationDto> GetMedications(Guid visitId);
        IEnumerable<PatientVisitDto> GetEMVisitsForPatient(Guid patientId);
        Paginable GetVisitCoSignPage(VisitCoSignDto visitCoSignDto);
        CommandResult<VisitCoSignDto> CreateVisitCoSign(VisitCoSignDto dto);
        CommandResult<VisitCoSignDto> UpdateVisitCoSign(VisitCoSignDto dto);
        CommandResult<IEnumerable<global::AppService.Core.Models.Visits.VisitDto>> GetFacilityPortalVisits(Guid patientId);
        /// <summary>
        /// Both range bounds are nullable with no defaults, so callers must pass them, null
        /// included.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.Visits.VisitDto> GetPatientVisitsWithRange(Guid patientId, DateTime? startDate, DateTime? endDate);
        /// <summary>
        /// Takes patient, visit and template ids, all Guid, in that order, so swapping them still
        /// compiles.
        /// </summary>
        CommandResult<VisitDetailDocumentDto> GetFacilityPortalVisitDocumentPDF(Guid patientId, Guid visitId, Guid templateId);
        CommandResult<VisitActionItemDto> GetVisitActionItem(Guid visitId);
        CommandResult<Guid> GetRenderingProvider(Guid visitId);
        CommandResult<VisitActionItemDto> UpdateVisitActionItem(VisitActionItemDto visitActionItemDto);
    }
}
