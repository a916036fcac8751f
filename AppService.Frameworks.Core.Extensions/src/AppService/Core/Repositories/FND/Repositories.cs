/*
 * Declares the repository contracts for the FND area, one interface per feature, keyed mostly by
 * patient and visit Guids. Most members wrap their result in a CommandResult from
 * AppService.Frameworks.Validation. Some return bare values, lists or enums instead, so those
 * carry no validation messages. Asynchronous methods appear in three interfaces: the AUC CDSM,
 * assessment and IMO IPL ones.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.AucCdsm;
using AppService.Core.Models.ChargeTicket;
using AppService.Core.Models.Common;
using AppService.Core.Models.FNC;
using AppService.Core.Models.FND;
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.Demographics;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Core.Models.FND.PatientCDS;
using AppService.Core.Models.FND.PatientStory;
using AppService.Core.Models.FND.PatientVitals;
using AppService.Core.Models.FND.RecentVisits;
using AppService.Core.Models.FND.VisitAssessment;
using AppService.Core.Models.FND.VisitChecklist;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Models.FND.VisitComment;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FND
{
    /// <summary>
    /// Create and set both take and return a full ARBatchDto.
    /// </summary>
    public interface IARBatchRepository
    {
        CommandResult<ARBatchDto> CreateARBatch(ARBatchDto arBatchDto);
        /// <summary>
        /// arBatchId is nullable, so callers may ask for the default batch without naming one.
        /// </summary>
        CommandResult<ARBatchDto> GetDefaultARBatch(Guid? arBatchId);
        CommandResult<List<ARBatchDto>> GetARBatches();
        CommandResult<ARBatchDto> SetARBatch(ARBatchDto arBatchDto);
    }

    /// <summary>
    /// Every member returns a CommandResult. Most take patientId and visitId first.
    /// </summary>
    public interface IActiveProblemRepository
    {
        /// <summary>
        /// Besides patient and visit, takes a filter id and a set of DST config ids.
        /// </summary>
        CommandResult<ActiveProblemDto> GetContent(Guid patientId, Guid visitId, Guid filterId, IEnumerable<Guid> dstConfigIds);
        CommandResult<ActiveProblemImoIplDto> GetImoIplContent(Guid patientId, Guid visitId, GetProblemImoIplOptionsDto optionsDto);
        CommandResult<bool> SetUserSettingImoIplCategorizedChecked(bool isImoIplCategorizedChecked);
        CommandResult<Guid> GetUserSettingFNDProblemDiagnosisFilterId();
        /// <summary>
        /// Works on a batch: the whole cleanup list is passed in a single call.
        /// </summary>
        CommandResult<bool> ImoIplCleanup(Guid patientId, Guid visitId, IEnumerable<ActiveProblemImoIplCleanupDto> cleanupList);
        CommandResult<ActiveProblemItemDto> DeleteActiveProblem(Guid patientId, Guid visitId, ActiveProblemDeleteItemDto deleteProblem);
        CommandResult<ActiveProblemItemDto> ResolvedActiveProblem(Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem);
        CommandResult<ActiveProblemItemDto> EditActiveProblem(Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem);
        /// <summary>
        /// Both the input and the result are sequences of Guid values.
        /// </summary>
        CommandResult<IEnumerable<Guid>> AddProblems(Guid patientId, Guid visitId, IEnumerable<Guid> problems);
        CommandResult<SaveDiagnosesResultDto> AddDiagnosisToHistory(Guid patientId, Guid visitId, IList<ImoTermDto> imoTermDtos);
        CommandResult<SaveDiagnosesResultDto> ReplaceDiagnosis(Guid patientId, Guid visitId, ActiveProblemItemToReplaceDto itemToReplace);
        CommandResult<ActiveProblemDto> GetProblemDiagnosisHistoryDetail(Guid patientId, Guid visitId, Guid groupingId);
    }

    /// <summary>
    /// Most members return bare IEnumerable results filtered by a sinceDate. Only the
    /// additional-information pair wraps its result in a CommandResult.
    /// </summary>
    public interface IActivitySinceLastVisitRepository
    {
        IEnumerable<PrescriptionDto> GetMedicationsSince(Guid patientId, DateTime sinceDate);
        /// <summary>
        /// Takes a config DTO in place of a date, unlike the other list getters.
        /// </summary>
        IEnumerable<AslvVisitDto> GetVisits(Guid patientId, ActivitySinceLastVisitConfigDto configDto);
        IEnumerable<AslvLabDto> GetLabOrdersSince(Guid patientId, DateTime sinceDate);
        /// <summary>
        /// Takes both a visit date and the config DTO, whereas GetDocumentSince narrows by a single
        /// documentId instead of the config.
        /// </summary>
        IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(Guid patientId, DateTime visitDate, ActivitySinceLastVisitConfigDto aslvConfigDto);
        IEnumerable<PatientDocumentDto> GetDocumentSince(Guid patientId, DateTime visitDate, Guid documentId);
        IEnumerable<AslvEvent> GetEventsSince(Guid patientId, DateTime sinceDate);
        IEnumerable<AslvMessageDto> GetMessagesSince(Guid patientId, DateTime sinceDate, ActivitySinceLastVisitConfigDto configDto);
        CommandResult<ActivitySinceLastVisitSummaryDto> GetAdditionalInformation(Guid patientId);
        CommandResult<ActivitySinceLastVisitSummaryDto> SetAdditionalInformation(Guid patientId, ActivitySinceLastVisitSummaryDto aslvSummaryDto);
    }

    /// <summary>
    /// Both members are asynchronous and take a single request DTO each.
    /// </summary>
    public interface IAucCdsmRepository
    {
        Task<CommandResult<AucCdsmOpenUiResponseDto>> OpenUiAsync(AucCdsmOpenUiRequestDto request);
        Task<CommandResult<AucCdsmReportResponseDto>> GetReportAsync(AucCdsmGetReportRequestDto request);
    }

    public partial interface IDSTRepository
    {
        /// <summary>
        /// Every member takes a dstConfigId, in first or second position.
        /// </summary>
        CommandResult<IList<DstObservationDto>> GetObservation(Guid dstConfigId, Guid patientId, Guid visitId);
        CommandResult<List<OrderServiceDetailDto>> GetCurrentOutStandingOrders(Guid dstConfigId, Guid visitDiagnosisId);
        CommandResult<List<OutstandingOrderDetailDto>> GetOutstandingOrders(Guid patientId, Guid excludeVisitId, Guid dstConfigId);
        CommandResult<DstDxTextDto> UpdateAssessment(Guid dstConfigId, DstDxTextDto dxTextDto);
        CommandResult<DstDxTextDto> UpdateDxPlan(Guid dstConfigId, DstDxTextDto dxTextDto);
        CommandResult<DstDxTextDto> UpdateProblemStory(Guid dstConfigId, DstDxTextDto dxTextDto);
        CommandResult<DstDxTextDto> AddVisitProcedure(Guid dstConfigId, DstAddVisitProcedureDxDto addVisitProcedureDx);
        /// <summary>
        /// Shares its name and OrderServiceDetailDto argument with
        /// IFndVisitProcedureRepository.EditVisitProcedure, which also takes a dstConfigId.
        /// </summary>
        CommandResult<OrderServiceDetailDto> EditVisitProcedure(Guid dstConfigId, OrderServiceDetailDto visitProcedure);
        CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(Guid dstConfigId, OrderServiceDetailDto visitProcedure);
        /// <summary>
        /// Takes the same FndGoalTextDto and id set as
        /// IFndPatientCarePlanRepository.UpdateFndDxGoalText plus a dstConfigId, but returns a
        /// DstDxTextDto instead of a bool.
        /// </summary>
        CommandResult<DstDxTextDto> UpdateDstGoalText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndGoalTextDto goalTextDto);
        CommandResult<DstDxTextDto> UpdateDstInterventionText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndInterventionTextDto interventionTextDto);
        CommandResult<DstDxTextDto> UpdateDstGoalReviewText(Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, FndGoalReviewTextDto goalReviewTextDto);
    }

    /// <summary>
    /// Only the two write operations wrap their result in a CommandResult. The allergy list and the
    /// status come back bare.
    /// </summary>
    public interface IFndAllergiesRepository
    {
        IEnumerable<AllergyHistoryGroupDto> GetAllergies(Guid patientId, Guid visitId);
        CommandResult<bool> DeleteAllergy(Guid patientId, Guid visitId, DeleteAllergyRequestDto deleteDto);
        CommandResult<bool> UpdateAllergy(Guid patientId, Guid visitId, PatientAllergyDto patientAllergyDto);
        /// <summary>
        /// Returns the PatientAllergyStatusEnum directly, so no error messages can accompany it.
        /// </summary>
        PatientAllergyStatusEnum GetPatientAllergyStatus(Guid historyGroupId, Guid patientId, Guid visitId);
    }

    public interface IFndAppointmentHistoryRepository
    {
        /// <summary>
        /// timeSpan is a Guid id, not a System.TimeSpan duration. excludeCanceled and the
        /// status-ids DTO are further filters.
        /// </summary>
        CommandResult<AppointmentHistoryDtos> GetContent(Guid patientId, Guid timeSpan, bool excludeCanceled, AppointmentStatusIdsDto request);
    }

    public interface IFndAssessmentRepository
    {
        /// <summary>
        /// All members but LoadHistoricalAssessments are asynchronous.
        /// </summary>
        Task<CommandResult<VisitAssessmentDtos>> GetContentAsync(Guid visitId);
        Task<CommandResult<AssessmentDeleteResultDto>> DeleteAssessmentAsync(Guid visitAssessmentFormId);
        Task<CommandResult<ViewAssessmentDto>> GetAssessmentByFormattingTemplateAsync(Guid visitAssessmentFormId);
        /// <summary>
        /// The one synchronous member here, taking patient and visit ids where the others take a
        /// form id or a DTO.
        /// </summary>
        CommandResult<HistoricalVisitAssessmentDtos> LoadHistoricalAssessments(Guid patientId, Guid visitId);
        Task<CommandResult<AssessmentMoveForwardResultDto>> MoveForwardAsync(AssessmentMoveForwardDto moveForwardDto);
    }

    public interface IFndChargeTicketRepository
    {
        /// <summary>
        /// The three charge-ticket getters share a signature (visitId in, a list of
        /// ChargeTicketCategoryDetail out).
        /// </summary>
        CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetSPChargeTicket(Guid visitId);
        CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetSOChargeTicket(Guid visitId);
        CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetVisitCheckoutChargeTicket(Guid visitId);
        CommandResult<IEnumerable<ChargeTicketDetailDto>> GetChargeTicketDetails(IEnumerable<Guid> procedureIds);
        /// <summary>
        /// dstConfigId is optional and defaults to null, so callers outside the DST area can omit
        /// it. Service orders are passed as the IChargeTicketServiceOrderDto interface.
        /// </summary>
        CommandResult<ChargeTicketAddProcedureResult> AddVisitProcedure(Guid visitId, IEnumerable<IChargeTicketServiceOrderDto> serviceOrders, Guid? dstConfigId = null);
        CommandResult<ChargeTicketDeleteProcedureResult> DeleteVisitProcedure(IEnumerable<IChargeTicketServiceOrderDto> serviceOrders);
    }

    public interface IFndDemographicsRepository
    {
        /// <summary>
        /// visitDate is optional and defaults to null, so demographics can be requested without a
        /// visit date.
        /// </summary>
        CommandResult<FndDemographicsDto> GetDemographics(Guid patientId, DateTime? visitDate = null);
    }

    public interface IFndDocumentRepository
    {
        CommandResult<EduFormAddResultDto> AddEduFormToVisit(Guid visitId, Guid eduFormId);
        CommandResult<bool> AddPatientMedicationSummaryReportToVisit(Guid patientId, Guid visitId);
        /// <summary>
        /// Form ids are passed as strings, while AddEduFormToVisit takes its form id as a Guid.
        /// </summary>
        CommandResult<EduFormDeleteResultDto> DeleteVisitEduForms(Guid patientId, List<string> visitEduFormIds);
        CommandResult<FndPatientEduFormsDto> GetEduForms(Guid patientId, Guid visitId);
        CommandResult<FndPatientAttachmentGroupsDto> GetPatientsVisitAttachments(Guid patientUid, Guid visitUid);
    }

    public interface IFndDpnRepository
    {
    }

    public interface IFndIncompleteVisitRepository
    {
        CommandResult<VisitUpdateProviderDto> UpdateProviders(VisitUpdateProviderDto visitUpdateProviderDto);
    }

    public interface IFndPatientCDSRepository
    {
        /// <summary>
        /// Returns a bare sequence with no CommandResult around it.
        /// </summary>
        IEnumerable<PatientCDSDto> GetPatientCDSRules(Guid patientId);
    }

    /// <summary>
    /// Members take patientUid and visitUid. The problem-diagnosis members add a
    /// problemDxHistoryUid, and the health-concern members add a concernUid.
    /// </summary>
    public interface IFndPatientCarePlanRepository
    {
        CommandResult<IList<FndObservationGoalDto>> GetFndObservationGoals(Guid patientUid, Guid visitUid);
        CommandResult<FndObservationGoalDto> UpdateFndObservationGoal(Guid patientUid, Guid visitUid, FndObservationGoalDto observationGoalDto);
        CommandResult<FndHealthConcernDto> GetFndHealthConcernDx(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid);
        /// <summary>
        /// The three Dx text updates return only a bool, while the DST counterparts in
        /// IDSTRepository return a DstDxTextDto.
        /// </summary>
        CommandResult<bool> UpdateFndDxGoalText(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndGoalTextDto goalTextDto);
        CommandResult<bool> UpdateFndDxIntervention(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndInterventionTextDto interventionTextDto);
        CommandResult<bool> UpdateFndDxGoalReview(Guid patientUid, Guid problemDxHistoryUid, Guid visitUid, FndGoalReviewTextDto goalReviewTextDto);
        CommandResult<FndCarePlanDto> GetFndHealthConcernList(Guid patientUid, Guid visitUid);
        CommandResult<FndHealthConcernDto> UpdateHealthConcern(Guid patientUid, Guid visitUid, Guid concernUid, FndHealthConcernDto concern);
        CommandResult<FndGoalTextDto> UpdateHealthConcernGoal(Guid patientUid, Guid visitUid, Guid concernUid, FndGoalTextDto goal);
        CommandResult<FndGoalReviewTextDto> UpdateHealthConcernGoalReview(Guid patientUid, Guid visitUid, Guid concernUid, FndGoalReviewTextDto goalReview);
        CommandResult<FndInterventionTextDto> UpdateHealthConcernIntervention(Guid patientUid, Guid visitUid, Guid concernUid, FndInterventionTextDto intervention);
        /// <summary>
        /// The same parameters as UpdateFndDxGoalText, plus a Neo ObjectContext supplied by the
        /// caller. This is the only member in this file that takes an ObjectContext.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<bool> UpdateFndDxGoalTextInContext(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientUid, global::System.Guid problemDxHistoryUid, global::System.Guid visitUid, global::AppService.Core.Models.FND.FndPatientCarePlan.FndGoalTextDto goalTextDto);
    }

    public interface IFndPatientVitalsRepository
    {
        /// <summary>
        /// maxVisits is an int. observationDefaultSettingId, visitId and visitTimespanId are all
        /// nullable, so each may be left out.
        /// </summary>
        CommandResult<FndPatientVitalsDto> GetPatientVitals(Guid patientId, int maxVisits, Guid? observationDefaultSettingId, Guid? visitId, Guid? visitTimespanId);
        CommandResult<bool> DeletePatientVitals(DeleteVitalsDto dto);
        CommandResult<UpdatedVitalsDto> UpdatePatientVitals(UpdateVitalsDto dto);
        CommandResult<FndVisitCommentDto> UpdateVitalsComment(Guid visitId, FndVisitCommentDto visitCommentDto);
        CommandResult<FndVisitCommentDto> GetVitalsComment(Guid patientId, Guid visitId);
        /// <summary>
        /// Both the setting id and visitDate are nullable.
        /// </summary>
        CommandResult<LatestVitalsDto> GetLatestVitals(Guid patientId, Guid? observationDefaultSettingId, DateTime? visitDate);
    }

    /// <summary>
    /// None of these members uses CommandResult. They return a DTO, a list and a bool directly.
    /// </summary>
    public interface IFndRepository
    {
        DefaultVisitDto GetDefaultVisit(Guid patientId);
        /// <summary>
        /// Filters by within24Hours and caps the list with limit. appointmentId and dateTime are
        /// nullable and may be omitted.
        /// </summary>
        List<IncompleteVisit> GetRecentIncompleteVisits(Guid patientId, bool within24Hours, int limit, Guid? appointmentId, DateTime? dateTime);
        bool CheckForVisitAttachedToAppointments(Guid patientId, Guid appointmentId);
    }

    public interface IFndTimeFrameRepository
    {
        CommandResult<TimeFrameTypeDto> NonPatientTimeFrame(TimeFrameInputDto inDto);
        CommandResult<TimeFrameTypeDto> PatientTimeFrame(Guid patientId, Guid visitId, TimeFrameInputDto inDto);
    }

    /// <summary>
    /// Settings are addressed by a path and an attribute, and values travel as strings.
    /// </summary>
    public interface IFndUserSettingRepository
    {
        CommandResult<string> GetUserSetting(string path, string attribute);
        CommandResult<bool> SetUserSetting(string path, string attribute, string value);
        /// <summary>
        /// Returns a plain object, so callers must cast to the type the named setting holds.
        /// additionalProperties defaults to null.
        /// </summary>
        CommandResult<object> GetPredefinedUserSetting(string name, string additionalProperties = null);
    }

    /// <summary>
    /// Most members are keyed by visitId alone. The billing-panel and UpdateCheckoutVisit members
    /// also take a proposedARBatchUid.
    /// </summary>
    public interface IFndVisitCheckoutRepository
    {
        CommandResult<FndCheckoutVisitDetailDto> GetCheckoutVisitDetail(Guid visitId);
        CommandResult<FndCheckoutBillingPanelDto> GetCheckoutBillingPanel(Guid visitId, Guid proposedARBatchUid);
        /// <summary>
        /// Returns the non-generic CommandResult, so only success and messages come back, with no
        /// value.
        /// </summary>
        CommandResult SaveNote(Guid visitId);
        CommandResult<FndCheckoutBillingPanelDto> UpdateCheckoutBillingPanel(Guid visitId, Guid proposedARBatchUid, FndCheckoutBillingPanelDto billingPanelDto);
        CommandResult<FndCheckoutOrdersPanelDto> GetCheckoutOrdersPanel(Guid visitId);
        CommandResult<bool> UpdateCheckoutVisitDetail(Guid visitId, FndCheckoutVisitDetailDto visitDetailDto);
        CommandResult<bool> UpdateCheckoutVisit(Guid visitId, Guid proposedARBatchUid, FndCheckoutVisitDto checkoutVisitDto);
        CommandResult<bool> UpdateCheckoutOrdersPanel(Guid visitId, FndCheckoutOrdersPanelDto ordersPanelDto);
        CommandResult<FndVisitCoSignPanelDto> GetVisitCoSignPanel(Guid visitId);
        CommandResult<bool> UpdateVisitCoSignPanel(Guid visitId, FndVisitCoSignPanelDto coSignPanelDto);
        /// <summary>
        /// Returns the same list type as IncompleteNoteValidation.
        /// </summary>
        CommandResult<List<CompleteNoteValidationDto>> CompleteNoteValidation(Guid visitId);
        /// <summary>
        /// Takes patientId where the rest of this interface takes visitId, and returns an int.
        /// </summary>
        CommandResult<int> ClinicalDecisionSupportRulesApply(Guid patientId);
        CommandResult<bool> HasIncompleteCdsm(Guid visitId);
        CommandResult<List<CompleteNoteValidationDto>> IncompleteNoteValidation(Guid visitId);
    }

    public interface IFndVisitDiagnosisRepository
    {
        CommandResult<IList<FndVisitDiagnosisDto>> GetVisitDiagnosisList(Guid patientId, Guid visitId);
        /// <summary>
        /// Takes and returns a whole list of diagnoses rather than a single item.
        /// </summary>
        CommandResult<IList<FndVisitDiagnosisDto>> UpdateVisitDiagnosisDisplayOrder(IList<FndVisitDiagnosisDto> fndVisitDiagnoses);
        CommandResult<bool> DeleteVisitDiagnosis(Guid visitDiagnosisId);
    }

    public interface IFndVisitInfoRepository
    {
        /// <summary>
        /// arBatchId and appointmentId are nullable, so a new visit's info can be built without
        /// either.
        /// </summary>
        CommandResult<FndVisitInfoDto> GetNewVisitInfo(Guid patientId, Guid? arBatchId, Guid? appointmentId);
        CommandResult<bool> HasRestrictedVisits(Guid patientId);
        CommandResult<List<ProviderDto>> GetSupervisingProviders(Guid providerId);
        CommandResult<FndVisitInfoDto> GetVisitInfo(Guid visitId, Guid? arBatchId);
        /// <summary>
        /// Returns the nested AppointmentDto type of FndVisitInfoDto rather than the full visit
        /// info.
        /// </summary>
        CommandResult<FndVisitInfoDto.AppointmentDto> AssociateVisitToAppt(Guid visitId, Guid appointmentId);
        CommandResult<FndVisitInfoDto> SaveVisit(FndVisitInfoDto fndVisitInfoDto);
        /// <summary>
        /// visitCount is a short, so values above 32,767 cannot be passed.
        /// </summary>
        CommandResult<PatientCaseDto> UpdatePatientCaseVisitCount(Guid patientCaseId, short visitCount);
        CommandResult<PatientCaseDto> UpdatePatientCaseAuthorizationExpirationDate(Guid patientCaseId, DateTime expDate);
        CommandResult<List<global::AppService.Core.Models.FND.ClinicalNoteTypeDto>> GetClinicalNoteTypes();
    }

    public interface IFndVisitProcedureRepository
    {
        /// <summary>
        /// The two settings getters return bare DTOs with no CommandResult.
        /// </summary>
        CurrentUserSettingsDto GetUserSettings();
        CurrentUserDPNSettingsDto GetUserSettingsWithDPN();
        CommandResult<bool> SaveDPN(Guid visitProcedureId, DPNDto dpn);
        CommandResult<IList<OrderServiceDetailDto>> GetCurrentVisitProcedures(Guid visitId, bool isPerformed);
        CommandResult<IList<OutstandingOrderDetailDto>> GetOutstandingOrders(Guid patientId, bool isPerformed);
        CommandResult<CreatedVisitProcedureResultDto> AddVisitProcedure(Guid visitId, OrderServiceDetailDto orderServiceDetail);
        CommandResult<OrderServiceDetailDto> EditVisitProcedure(Guid dstConfigId, OrderServiceDetailDto orderServiceDetail);
        CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(OrderServiceDetailDto orderServiceDetail);
        /// <summary>
        /// Takes a List rather than the IList used by UpdateVisitDiagnosisDisplayOrder, and returns
        /// an IList.
        /// </summary>
        CommandResult<IList<OrderServiceDetailDto>> UpdateVisitProcedureDisplayOrder(List<OrderServiceDetailDto> orderServiceDetailList);
        CommandResult<List<VisitProcedureDXAssociationDto>> UpdateVisitProcedureDXAssociation(Guid visitProcedureId, List<VisitProcedureDXAssociationDto> visitProcedureDXAssociations);
        /// <summary>
        /// sendAll is a flag passed alongside an explicit orders list. labTechnician is optional
        /// and defaults to null.
        /// </summary>
        CommandResult<bool> SendOrders(Guid visitId, bool sendAll, List<FndCheckoutOrderDto> orders, string labTechnician = null);
        CommandResult<bool> UpdateProcedureNote(Guid patientId, Guid visitId, UserDefinedTemplateDto dto);
        /// <summary>
        /// isDPN distinguishes the template kind for the same procedure and template ids.
        /// </summary>
        CommandResult<bool> UpdatePreselectedTemplate(Guid patientId, Guid visitId, Guid procedureId, Guid templateId, bool isDPN);
    }

    public interface IImoIplRepository
    {
        /// <summary>
        /// visitId is a string here, not a Guid as elsewhere in this file, so callers must format
        /// it. requestModeStr defaults to "Both".
        /// </summary>
        Task<CommandResult<ImoIplCategorizeDto>> GetIPLCategorizeAsync(string visitId, string requestModeStr = "Both");
    }

    public interface IPatientStoryRepository
    {
        CommandResult<PatientStoryDto> GetContent(Guid patientId);
        CommandResult<PatientStoryDto> UpdateContent(Guid patientId, PatientStoryDto patientStoryDto);
    }

    /// <summary>
    /// GetContentFiltered adds an int count and a nullable timeSpan Guid to the keys GetContent
    /// takes.
    /// </summary>
    public interface IRecentVisitsRepository
    {
        CommandResult<RecentVisitsDto> GetContent(Guid patientId, Guid visitId);
        CommandResult<RecentVisitsDto> GetContentFiltered(Guid patientId, Guid visitId, int count, Guid? timeSpan);
        CommandResult<bool> GetIsProvider(Guid userId);
    }

    public interface IUsageMetricRepository
    {
        /// <summary>
        /// Identified only by a metric name string. Returns an int.
        /// </summary>
        CommandResult<int> UpdateUsageMetric(string metricName);
    }

    public interface IVisitChecklistRepository
    {
        CommandResult<VisitChecklistDataDto> GetVisitChecklistData(Guid visitId);
        /// <summary>
        /// Takes no separate visitId, only the update DTO.
        /// </summary>
        CommandResult<VisitChecklistDataDto> UpdateVisitChecklistData(VisitChecklistDataDto updateDto);
    }
}
