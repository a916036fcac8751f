using System;
using System.Collections.Generic;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.EPA;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Models.FND.History;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Filter;
using AppService.Core.Models.Fnd.Attachments;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Models.Macros;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Epa;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Models.Providers;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Services.Users
{
    public interface IAMBIConfigService
    {
    }

    public interface IActivitySinceLastVisitService
    {
        CommandResult<ActivitySinceLastVisitSummaryDto> GetAdditionalInformation(string objectContext, Guid patientId);
        IEnumerable<PatientDocumentDto> GetDocumentSince(string objectContext, Guid patientId, DateTime visitDate, Guid documentId);
        IEnumerable<AslvEvent> GetEventsSince(string objectContext, Guid patientId, DateTime sinceDate);
        IEnumerable<AslvLabDto> GetLabOrdersSince(string objectContext, Guid patientId, DateTime sinceDate);
        IEnumerable<global::AppService.Core.Models.FND.ActivitySinceLastVisit.PrescriptionDto> GetMedicationsSince(string objectContext, Guid patientId, DateTime sinceDate);
        IEnumerable<AslvMessageDto> GetMessagesSince(string objectContext, Guid patientId, DateTime sinceDate, string messageTypes);
        IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(string objectContext, Guid patientId, DateTime visitDate, ActivitySinceLastVisitConfigDto aslvConfigDto);
        IEnumerable<AslvVisitDto> GetVisits(string objectContext, Guid patientId, ActivitySinceLastVisitConfigDto configDto);
        CommandResult<ActivitySinceLastVisitSummaryDto> SetAdditionalInformation(string objectContext, Guid patientId, ActivitySinceLastVisitSummaryDto aslvSummaryDto);
    }

    public interface IAmendmentService
    {
        string AmendData(string dataXML, string dataXml, Guid userId, string username, string sessionIdentifier, bool isCompleted);
    }

    public interface IAppointmentQueueService
    {
    }

    public interface IAuditService
    {
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, Guid patientId);
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, string auditType, Guid patientId);
        void WriteAudit(string message);
        void WriteAudit(string message, string type);
        void WriteAudit(string message, Guid patientId);
        void WriteAudit(string message, string type, Guid patientId);
        void WriteAudit(string message, string type, Guid patientId, string changes);
        void Dispose();
    }

    public interface IChargeTicketServiceOrderDto
    {
    }

    public interface ICurrentUserContext
    {
        string CacheKey { get; }
        CurrentUser CurrentUser { get; set; }
        CustomerDatabaseConfig CurrentUserDatabaseConfig { get; }
        void SetServerDatabaseConfig(CustomerDatabaseConfig customerDatabaseConfig, bool arg2);
    }

    public interface ICurrentUserMappingService
    {
        bool GetIsCacheClient(string context);
    }

    public interface IDelegateSecurityService
    {
    }

    public interface IDisposableLazy<T>
    {
    }

    public interface IDrugScreeningAdditionalService
    {
    }

    public interface IDxTileConfigurationService
    {
        CommandResult<IList<DxTileConfigurationDto>> GetAllConfigs(string objectContext);
        CommandResult<IList<DxTileConfigurationDto>> GetConfigs(string objectContext, IEnumerable<Guid> configIds);
        CommandResult<DxTileConfigurationDto> SaveConfig(string objectContext, DxTileConfigurationDto dto);
    }

    public interface IEDDService
    {
    }

    public interface IEpaService
    {
        ComplexPermissionResultDto IsSendEpaAllowed();
        ComplexPermissionResultDto IsSendEpaAllowed(Guid userId);
        CommandResult IsUserAllowedToShowEPAAccelerator();
        CommandResult<InitEpaAcceleratorDto> LoadAcceleratorUrl(bool patientModeOnly, Guid providerId, Guid patientId, bool showPDC, string taskId);
        CommandResult<EpaResultDto> SendSpoAndEpaRequest(Guid relVisitMedicationId);
    }

    public interface IFacilityPortalMessageService
    {
        CommandResult<Guid> CompleteMessage(string context, Guid userId, FacilityPortalReplyMessageDto completedFacilityPortalMessageDto);
        CommandResult<Guid> CreateMessage(string context, Guid userId, CreateFacilityPortalMessageDto createFacilityPortalMessageDto);
        CommandResult<Guid> GetDefaultMessageUrgency(string context);
        CommandResult<IEnumerable<FpThreadMessageDto>> GetMessageThread(string context, string currentUser, Guid messageUid);
        CommandResult<int> GetReadOrUnreadMessageCount(string context, string currentUser, bool read);
        CommandResult<Guid> ReplyToMessage(string context, Guid userId, FacilityPortalReplyMessageDto facilityPortalReplyMessageDto);
        CommandResult<Guid> SetMessageRead(string context, string currentUser, Guid messageId, int? msgThreadListLength);
    }

    public interface IFndARBatchService
    {
    }

    public interface IFndAllergiesService
    {
        IEnumerable<AllergyHistoryGroupDto> GetAllergies(string oc, Guid patientId, Guid visitId);
        PatientAllergyStatusEnum GetPatientAllergyStatus(string oc, Guid historyGroupId, Guid patientId, Guid visitId);
        CommandResult<bool> UpdateAllergy(string oc, Guid visitId, PatientAllergyDto patientAllergyDto);
    }

    public interface IFndDocumentService
    {
    }

    public interface IFndDpnService
    {
    }

    public interface IFndEduFormService
    {
        CommandResult<FndPatientEduFormsDto> GetEduForms(string objectContext, Guid patientId, Guid visitId);
    }

    public interface IFndImmunizationHistoryService
    {
        CommandResult<VaccineCardDto> GetImmunizationHistory(string objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        CommandResult<VaccineCardDto> GetIncompleteImmunizationHistory(string objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        CommandResult<ProcedureTypeofVaccineDto> GetProcedureTypeofVaccines(string objectContext, Guid procedureId);
        CommandResult<List<Guid>> GetVaccines(string objectContext, Guid typeofVaccineId);
    }

    public interface IFndMacroService
    {
    }

    public interface IFndPatientHistoryService
    {
        CommandResult<bool> DeletePatientHistoryTabular(string objectContext, PatientHistoryTabularDeleteDto deleteDto);
        CommandResult<PatientHistoryLinearDto> GetPatientHistoryLinear(string objectContext, Guid patientId, Guid visitId, Guid historyGroupId, string copyRestrictedVisitIds, bool includeStrikeout);
        CommandResult<IList<HistoryGroupDto>> GetPatientHistoryPaneTypes(string objectContext, Guid patientId, IEnumerable<Guid> selectedIds);
        CommandResult<PatientHistoryTabularDto> GetPatientHistoryTabular(string objectContext, Guid patientId, Guid visitId, Guid historyGroupId, string copyRestrictedVisitIds, bool includeStrikeout);
        CommandResult<PatientHistoryResultDto> UpdatePatientHistory(string objectContext, Guid patientId, Guid? visitId, PatientHistoryDto updateDto, Guid userId);
    }

    public interface IFndProcedureHistoryService
    {
        CommandResult<bool> DeleteProcedureHistory(string objectContext, Guid patientId, Guid visitId, string copyRestrictedVisitUids, string currentUser, PatientProcedureHistoryDeleteDto deleteDto);
        CommandResult<IList<PatientProcedureHistoryDto>> GetContain(string objectContext, Guid patientId, Guid visitId, string copyRestrictedVisitUids, Guid historyGroupId);
        CommandResult<IList<PatientProcedureHistoryDto>> GetProcedureHistoryDetail(string objectContext, Guid patientId, Guid visitId, string copyRestrictedVisitUids, Guid historyGroupId, Guid groupingId);
        CommandResult<bool> UpdateProcedureHistory(string objectContext, Guid patientId, Guid visitId, string copyRestrictedVisitUids, PatientProcedureHistoryDto updateDto);
    }

    public interface IFndService
    {
        bool CheckForVisitsAttachedToAppointments(string objectContext, Guid patientId, Guid appointmentId);
    }

    public interface IFndUserSettingService
    {
        CommandResult<object> GetPredefinedUserSetting(string objectContext, Guid userId, string name, string additionalProperties);
        CommandResult<string> GetUserSetting(string objectContext, Guid userId, string path, string attribute);
        CommandResult<bool> SetUserSetting(string objectContext, Guid userId, string path, string attribute, string value);
    }

    public interface IFndVisitCommentService
    {
    }

    public interface IFndVisitDiagnosisService
    {
        CommandResult<IList<FndVisitDiagnosisDto>> GetVisitDiagnosisList(string context, Guid patientId, Guid visitId);
        CommandResult<IList<FndVisitDiagnosisDto>> UpdateVisitDiagnosisDisplayOrder(string context, IList<FndVisitDiagnosisDto> fndVisitDiagnoses);
    }

    public interface IHdPromoteInteropService
    {
        CommandResult<IEnumerable<PromoteInteropDto>> GetPromoteInteropRecords(string objectContext, PromoteInteropSearchDto promoteInteropSearchDto);
        CommandResult<string> GetPromoteInteropTitle(string objectContext);
    }

    public interface IHdVisitNotesService
    {
    }

    public interface IHomeDashboardUserConfigurationService
    {
        CommandResult<HomeDashboardUserConfigurationDto> Create(string objectContext, HomeDashboardUserConfigurationDto hdConfig);
        CommandResult<HomeDashboardUserConfigurationDto> Get(string objectContext, Guid id);
        CommandResult<HomeDashboardUserConfigurationDto> Get(string objectContext, Guid userId, Guid instanceId, Guid typeId, bool isPrimaryControl);
        CommandResult<HomeDashboardUserConfigurationDto> Save(string objectContext, HomeDashboardUserConfigurationDto hdConfig);
    }

    public interface IHomepageUIConfigurationService
    {
        CommandResult<HomepageUIConfigurationDto> Get(string objectContext, Guid groupUiConfigId);
        CommandResult<bool> IsValidName(string objectContext, string configName);
        CommandResult<HomepageUIConfigurationDto> Save(string objectContext, HomepageUIConfigurationDto hpUiConfig, Guid currentHcpUid);
        CommandResult<Guid> UpdateUserConfig(string objectContext, Guid groupUiConfigId, Guid userId);
    }

    public interface IKdbConfigService
    {
        KdbConfigurationSettingDto GetKdbConfiguration(string context, Guid? userId, Guid? visitId);
        KdbConfigurationSettingDto GetKdbConfiguration(string context, Guid? userId, Guid? renderingProviderId, Guid? billingProviderId);
    }

    public interface ILockManager
    {
    }

    public interface ILockManagerHelper
    {
        void VerifyAuthenticated();
        string HostName { get; }
        string UserName { get; }
    }

    public interface IMacroGroupSecurityService
    {
    }

    public interface IMacroService
    {
        CommandResult<List<MacroDefinitionDto>> GetList(string oc, Guid userId);
        CommandResult<MacroDefinitionDto> GetMacro(string oc, Guid macroId);
    }

    public interface IMessageCountsService
    {
        CommandResult<MessageCountsDto> GetMessageCounts(string oc, Guid userId, List<Guid> filterIds, int arg4);
    }

    public interface IPDPMPService
    {
    }

    public interface IPatientAttachmentService
    {
        CommandResult<AdvancedDirectiveAttachmentGroupDto> GetPatientAdvancedDirective(string context, Guid patientId);
    }

    public interface IPatientMacroService
    {
        CommandResult<MacroDeleteResultDto> DeleteMacro(string objectContext, Guid macroId);
        CommandResult<MacroVisitDto> GetCurrentVisit(string objectContext, Guid? visitId);
        CommandResult<List<MacroDefinitionDto>> GetList(string objectContext, Guid userId, MacroGetDto macroGetDto);
        CommandResult<MacroDefinitionDto> GetMacro(string objectContext, Guid macroId);
        CommandResult<MacroPatientDto> GetPatient(string objectContext, Guid patientId);
        CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(string objectContext, Guid userId, Guid patientId);
        CommandResult<MacroVisitDto> GetPreviousVisit(string objectContext, Guid patientId, Guid? visitId);
        CommandResult<MacroActionValueDto> GetValue(string objectContext, Guid userId, string macroName, Guid macroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName);
        CommandResult<MacroActionValueDto> SetPersistentMacroText(string objectContext, Guid userId, Guid patientId, string editorName, string text);
    }

    public interface IPatientPortalSettingService
    {
        Guid GetVisitSummaryTemplateId(string context, Guid visitId);
    }

    public interface IProviderService
    {
        CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature(string context, Guid userId);
        CommandResult<bool> GetProviderCCMCPOLicensing(string context, Guid userId);
    }

    public interface IRxDrugService
    {
        DrugDto GetDrugFromSelectedDrug(string objectContext, ConsentParameters arg2, DrugDto selected);
        bool GetDrugRequiresPatientConsent(DrugPatientConsentQueryDto x, HashSet<ConsentMedicationSettingDto> consentMeds);
        string GetPackageSizes(string objectContext, int medId);
        bool GetRequiresConsent(DrugDto drug, HashSet<ConsentMedicationSettingDto> arg2);
    }

    public interface IRxService
    {
        InitializeDefaultSigDto InitializeDefaultSig(SigwriterResultsDto dto, Guid? providerDefaultSigUid = null);
    }

    public interface ISmartChartAIResultsProcessingService
    {
    }

    public interface ISmartChartService
    {
    }

    public interface ITemplateGenerator
    {
        string GenerateHtmlFromTemplate(string dBContext, Guid visitId, Guid formattingTemplateId);
        byte[] GeneratePdfFromTemplateWithErrorLogging(string dBContext, Guid visitId, Guid templateId, string username, string errorReportNoteToSave);
        byte[] GeneratePdfFromTemplateWithErrorLogging(string dBContext, Guid[] facilityPortalVisits, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, string networkParameters);
        byte[] GeneratePdfFromTemplateWithErrorLogging(string dBContext, Guid visitId, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, DocumentSaveSettings saveSettings, string networkParameters);
    }

    public interface IUIConfigurationHistoryService
    {
        CommandResult<UIConfigurationHistoryDto> DiscardUnpublishedUIConfigHistory(string objectContext, Guid configId, Guid userId);
        CommandResult<UIConfigurationHistoryDto> GetCurrentUIConfigHistory(string objectContext, Guid configId, bool getCurrentMajorVersion, Guid userId);
        CommandResult<UIConfigurationHistoryDto> SaveUIConfigHistory(string objectContext, UIConfigurationHistoryDto uiConfigHistoryDto, Guid userId);
    }

    public interface IUIConfigurationService
    {
        CommandResult<IList<UIConfigurationDto>> GetAllConfigs(string objectContext, Guid dataTypeId);
        CommandResult<UIConfigurationDto> GetConfig(string objectContext, Guid configId, Guid userId);
        CommandResult<UIConfigurationDto> Save(string objectContext, UIConfigurationDto uiConfig);
        CommandResult<UIConfigurationDto> SaveAs(string objectContext, UIConfigurationDto uiConfig);
    }

    public interface IUIFilterService
    {
        CommandResult<UIFilterDto> CreateOrUpdate(string objectContext, UIFilterDto filterDto, Guid userId);
        CommandResult<UIFilterDto> GetDefault(string objectContext, Guid filterTypeId, Guid userId, string subType);
        CommandResult<UIFilterDto> GetFilterData(string objectContext, Guid id, Guid userId);
    }

    public interface IUserTileConfigurationService
    {
        CommandResult<UserTileConfigurationDto> GetUserTileConfiguration(string objectContext, Guid tileConfigurationUid, Guid userId);
        CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForUiConfiguration(string objectContext, Guid groupUiConfigurationUid, Guid userId);
        CommandResult<bool> ResetUserTileConfigurationOverrides(string objectContext, Guid userId);
        CommandResult<JObject> Save(string objectContext, JObject uiConfig, Guid tileConfigurationUid, Guid userId);
    }

    public interface IVisitContext
    {
        Guid ClinicCenterId { get; }
        bool IsReadOnly { get; }
        string VisitDateString { get; }
    }

    public interface IVisitNoteService
    {
    }
}
