/*
 * Declares the service contracts of the Users namespace, many of them partial and continued in the
 * BusinessObjectMembers file, with the facility portal and drug interfaces also continued in their
 * own files. Most methods take a Neo ObjectContext first, and many wrap their output in
 * CommandResult from AppService.Frameworks.Validation. Others return DTOs, business objects,
 * bools, strings or Guids directly. Identifiers are Guids throughout, except the int medication id
 * of GetPackageSizes and the string ids of DeleteVisitEduForms. DeleteVisitDiagnosis is the only
 * member here that returns a Task.
 */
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
    /// <summary>
    /// These licensing checks answer with a plain bool; IsProviderLicensed and IsLicenseAvailable
    /// are keyed by provider id, and IsLicensed takes only the context.
    /// </summary>
    public interface IAMBIConfigService
    {
        bool IsProviderLicensed(global::Neo.Core.ObjectContext objectContext, Guid providerId);
        /// <summary>Whether the practice holds an AMBI licence.</summary>
        bool IsLicensed(global::Neo.Core.ObjectContext objectContext);
        /// <summary>Whether an AMBI seat is free for the provider (or the provider already holds one).</summary>
        bool IsLicenseAvailable(global::Neo.Core.ObjectContext objectContext, Guid providerId);
    }

    /// <summary>
    /// Every method with Since in its name takes the patient id and a DateTime and returns a plain
    /// IEnumerable, while the summary get and set pair is wrapped in CommandResult.
    /// </summary>
    public interface IActivitySinceLastVisitService
    {
        /// <summary>
        /// GetAdditionalInformation and SetAdditionalInformation use the same
        /// ActivitySinceLastVisitSummaryDto type, so a value read from one can be passed to the
        /// other.
        /// </summary>
        CommandResult<ActivitySinceLastVisitSummaryDto> GetAdditionalInformation(global::Neo.Core.ObjectContext objectContext, Guid patientId);
        /// <summary>
        /// Takes a documentId besides the visit date, while GetPatientDocumentsSinceLastVisit takes
        /// an ActivitySinceLastVisitConfigDto instead; both return PatientDocumentDto.
        /// </summary>
        IEnumerable<PatientDocumentDto> GetDocumentSince(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime visitDate, Guid documentId);
        IEnumerable<AslvEvent> GetEventsSince(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime sinceDate);
        IEnumerable<AslvLabDto> GetLabOrdersSince(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime sinceDate);
        /// <summary>
        /// PrescriptionDto is written in full as the FND.ActivitySinceLastVisit type.
        /// </summary>
        IEnumerable<global::AppService.Core.Models.FND.ActivitySinceLastVisit.PrescriptionDto> GetMedicationsSince(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime sinceDate);
        /// <summary>
        /// messageTypes is a single string, not a collection, and this signature does not fix its
        /// format.
        /// </summary>
        IEnumerable<AslvMessageDto> GetMessagesSince(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime sinceDate, string messageTypes);
        IEnumerable<PatientDocumentDto> GetPatientDocumentsSinceLastVisit(global::Neo.Core.ObjectContext objectContext, Guid patientId, DateTime visitDate, ActivitySinceLastVisitConfigDto aslvConfigDto);
        /// <summary>
        /// Unlike the other list methods, this one takes no DateTime; besides the patient its only
        /// input is the config DTO.
        /// </summary>
        IEnumerable<AslvVisitDto> GetVisits(global::Neo.Core.ObjectContext objectContext, Guid patientId, ActivitySinceLastVisitConfigDto configDto);
        CommandResult<ActivitySinceLastVisitSummaryDto> SetAdditionalInformation(global::Neo.Core.ObjectContext objectContext, Guid patientId, ActivitySinceLastVisitSummaryDto aslvSummaryDto);
    }

    public interface IAmendmentService
    {
        /// <summary>
        /// Two XML strings have parameter names that differ only in letter case (dataXML and
        /// dataXml); C# keeps them distinct, so named arguments must match that case exactly.
        /// </summary>
        string AmendData(string dataXML, string dataXml, Guid userId, string username, string sessionIdentifier, bool isCompleted);
    }

    /// <summary>
    /// Dispose is declared as an ordinary member and the interface does not extend IDisposable, so
    /// a using statement cannot take an IAuditService-typed value, and Dispose must be called
    /// explicitly.
    /// </summary>
    public interface IAuditService
    {
        /// <summary>
        /// T is inferred from the CommandResult&lt;T&gt; passed in, so a result of any type can be
        /// audited without a cast.
        /// </summary>
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, Guid patientId);
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, string auditType, Guid patientId);
        void WriteAudit(string message);
        /// <summary>
        /// Overload choice follows the argument types: WriteAudit("saved", id) with a Guid binds to
        /// the message-and-patient overload below, while WriteAudit("saved", "Edit") binds here as
        /// a type.
        /// </summary>
        void WriteAudit(string message, string type);
        void WriteAudit(string message, Guid patientId);
        void WriteAudit(string message, string type, Guid patientId);
        /// <summary>
        /// This is the only WriteAudit overload with a changes string; WriteAuditWithSave also
        /// takes changes but needs an ObjectContext, a user and a workstation.
        /// </summary>
        void WriteAudit(string message, string type, Guid patientId, string changes);
        /// <summary>
        /// Unlike the other audit writes, this one takes an ObjectContext, an explicit user uid, a
        /// description and a workstation rather than only message, type and patient.
        /// </summary>
        void WriteAuditWithSave(global::Neo.Core.ObjectContext objectContext, string changes, Guid userUid, Guid patientUid, string type, string description, string workstation);
        void Dispose();
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public interface IChargeTicketServiceOrderDto
    {
    }

    /// <summary>
    /// CurrentUser has a getter and a setter, but CurrentUserDatabaseConfig is read-only here;
    /// SetServerDatabaseConfig is the only declared way to pass in a database config.
    /// </summary>
    public interface ICurrentUserContext
    {
        string CacheKey { get; }
        CurrentUser CurrentUser { get; set; }
        CustomerDatabaseConfig CurrentUserDatabaseConfig { get; }
        /// <summary>
        /// overwrite has no default value, so every call must pass it.
        /// </summary>
        void SetServerDatabaseConfig(CustomerDatabaseConfig customerDatabaseConfig, bool overwrite);
    }

    public partial interface ICurrentUserMappingService
    {
        /// <summary>
        /// Forms ICurrentUserMappingService together with GetUserSettings in the
        /// BusinessObjectMembers declaration.
        /// </summary>
        bool GetIsCacheClient(global::Neo.Core.ObjectContext context);
    }

    public partial interface IDelegateSecurityService
    {
    }

    /// <summary>
    /// Mirrors the Value and IsValueCreated members of System.Lazy&lt;T&gt; and adds IDisposable,
    /// so a using block can release the wrapper; T has no constraints.
    /// </summary>
    public interface IDisposableLazy<T> : IDisposable
    {
        T Value { get; }
        bool IsValueCreated { get; }
    }

    public interface IDrugScreeningAdditionalService
    {
        /// <summary>
        /// Takes three ids (patient, visit and visit diagnosis) plus the CurrentUserDto; the result
        /// is the Medication DrugScreeningResultDto, written in full.
        /// </summary>
        CommandResult<global::AppService.Core.Models.Medication.DrugScreeningResultDto> GetMedicalConditionScreeningResultFromVisitDiagnosis(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Framework.Context.CurrentUserDto currentUser, Guid patientId, Guid visitId, Guid visitDiagnosisId);
    }

    /// <summary>
    /// GetAllConfigs and GetConfigs return the same IList&lt;DxTileConfigurationDto&gt;, and
    /// GetConfigs also takes a sequence of config ids.
    /// </summary>
    public interface IDxTileConfigurationService
    {
        CommandResult<IList<DxTileConfigurationDto>> GetAllConfigs(global::Neo.Core.ObjectContext objectContext);
        CommandResult<IList<DxTileConfigurationDto>> GetConfigs(global::Neo.Core.ObjectContext objectContext, IEnumerable<Guid> configIds);
        /// <summary>
        /// Returns the DTO inside the result with the same type as was passed in.
        /// </summary>
        CommandResult<DxTileConfigurationDto> SaveConfig(global::Neo.Core.ObjectContext objectContext, DxTileConfigurationDto dto);
    }

    public partial interface IFacilityPortalMessageService
    {
        /// <summary>
        /// CompleteMessage and ReplyToMessage both take a FacilityPortalReplyMessageDto and return
        /// a CommandResult&lt;Guid&gt;, so the same DTO type serves both.
        /// </summary>
        CommandResult<Guid> CompleteMessage(global::Neo.Core.ObjectContext context, Guid userId, FacilityPortalReplyMessageDto completedFacilityPortalMessageDto);
        CommandResult<Guid> CreateMessage(global::Neo.Core.ObjectContext context, Guid userId, CreateFacilityPortalMessageDto createFacilityPortalMessageDto);
        /// <summary>
        /// The default urgency comes back as a Guid, so urgencies are identified by id here, unlike
        /// the int urgencyLimit taken by GetMessageCounts.
        /// </summary>
        CommandResult<Guid> GetDefaultMessageUrgency(global::Neo.Core.ObjectContext context);
        CommandResult<IEnumerable<FpThreadMessageDto>> GetMessageThread(global::Neo.Core.ObjectContext context, global::AppService.Core.Models.Users.CurrentUser currentUser, Guid messageUid);
        CommandResult<int> GetReadOrUnreadMessageCount(global::Neo.Core.ObjectContext context, global::AppService.Core.Models.Users.CurrentUser currentUser, bool read);
        CommandResult<Guid> ReplyToMessage(global::Neo.Core.ObjectContext context, Guid userId, FacilityPortalReplyMessageDto facilityPortalReplyMessageDto);
        /// <summary>
        /// Returns CommandResult&lt;Guid&gt; like the create, reply and complete members;
        /// msgThreadListLength may be null.
        /// </summary>
        CommandResult<Guid> SetMessageRead(global::Neo.Core.ObjectContext context, global::AppService.Core.Models.Users.CurrentUser currentUser, Guid messageId, int? msgThreadListLength);
    }

    /// <summary>
    /// Every AR batch method takes the user id and returns ARBatchDto values from
    /// FND.VisitInformation, either one DTO or a list of them.
    /// </summary>
    public interface IFndARBatchService
    {
        /// <summary>
        /// The date is a NeoDate argument, so the caller supplies it.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.VisitInformation.ARBatchDto> CreateARBatch(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, string name, global::Neo.Core.NeoDate today);
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FND.VisitInformation.ARBatchDto>> GetARBatches(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId);
        /// <summary>
        /// arBatchId is nullable, and the result holds a single ARBatchDto.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.VisitInformation.ARBatchDto> GetDefaultARBatch(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, global::System.Guid? arBatchId);
        /// <summary>
        /// Takes the DTO before the user id, the reverse of the user-first order in CreateARBatch.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.VisitInformation.ARBatchDto> SetARBatch(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FND.VisitInformation.ARBatchDto arBatchDto, global::System.Guid userId);
    }

    /// <summary>
    /// All four methods take the visit id. GetAllergies and GetPatientAllergyStatus return plain
    /// values, UpdateAllergy returns a CommandResult&lt;bool&gt; and DeleteAllergy returns a
    /// non-generic CommandResult.
    /// </summary>
    public interface IFndAllergiesService
    {
        IEnumerable<AllergyHistoryGroupDto> GetAllergies(global::Neo.Core.ObjectContext oc, Guid patientId, Guid visitId);
        PatientAllergyStatusEnum GetPatientAllergyStatus(global::Neo.Core.ObjectContext oc, Guid historyGroupId, Guid patientId, Guid visitId);
        CommandResult<bool> UpdateAllergy(global::Neo.Core.ObjectContext oc, Guid visitId, PatientAllergyDto patientAllergyDto);
        CommandResult DeleteAllergy(global::Neo.Core.ObjectContext objectContext, Guid visitId, global::AppService.Core.Models.FND.Allergies.DeleteAllergyRequestDto deleteDto);
    }

    public interface IFndDocumentService
    {
        /// <summary>
        /// Returns the attachment groups directly, with no CommandResult.
        /// </summary>
        FndPatientAttachmentGroupsDto GetPatientsVisitAttachments(global::Neo.Core.ObjectContext objectContext, Guid patientUid, Guid visitUid);
    }

    public partial interface IFndEduFormService
    {
        /// <summary>
        /// Of the three members here, only GetEduForms wraps its output in CommandResult;
        /// AddPatientMedicationSummaryReport returns nothing and DeleteVisitEduForms returns its
        /// result DTO directly.
        /// </summary>
        CommandResult<FndPatientEduFormsDto> GetEduForms(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId);
        void AddPatientMedicationSummaryReport(global::Neo.Core.ObjectContext objectContext, Guid visitId, global::cyviRix.Prm.BusinessObject.Provider provider);
        /// <summary>
        /// The visit edu form ids are strings, not Guids.
        /// </summary>
        EduFormDeleteResultDto DeleteVisitEduForms(global::Neo.Core.ObjectContext objectContext, Guid patientId, List<string> visitEduFormIds, global::cyviRix.Framework.Context.CurrentUserDto currentUser);
    }

    public partial interface IFndImmunizationHistoryService
    {
        /// <summary>
        /// GetImmunizationHistory and GetIncompleteImmunizationHistory share one parameter list and
        /// return type, so a call can switch between them by name alone; the caller supplies
        /// maxPediatricAge and the two nullable vaccine admin ids.
        /// </summary>
        CommandResult<VaccineCardDto> GetImmunizationHistory(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        CommandResult<VaccineCardDto> GetIncompleteImmunizationHistory(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId);
        CommandResult<ProcedureTypeofVaccineDto> GetProcedureTypeofVaccines(global::Neo.Core.ObjectContext objectContext, Guid procedureId);
        CommandResult<List<Guid>> GetVaccines(global::Neo.Core.ObjectContext objectContext, Guid typeofVaccineId);
        /// <summary>
        /// message is an out parameter, so an implementation must assign it on every path that
        /// returns, whichever bool it gives, and callers receive it in both cases; currentVisitId
        /// is nullable.
        /// </summary>
        bool CanRemoveImmunization(global::Neo.Core.ObjectContext objectContext, Guid immunizationHistoryId, Guid? currentVisitId, out string message);
    }

    /// <summary>
    /// Uses the same member names as IPatientMacroService, less GetMacro, but its SaveMacro takes
    /// the FND.Macros MacroDefinitionDto, not the Models.Macros one taken by the other two macro
    /// services.
    /// </summary>
    public interface IFndMacroService
    {
        global::cyviRix.Prm.BusinessObject.ListMacro SaveMacro(global::Neo.Core.ObjectContext ctx, global::AppService.Core.Models.FND.Macros.MacroDefinitionDto macroDefinition);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroDeleteResultDto> DeleteMacro(global::Neo.Core.ObjectContext ctx, global::System.Guid macroId);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroVisitDto> GetCurrentVisit(global::Neo.Core.ObjectContext objectContext, global::System.Guid? visitId);
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FND.Macros.MacroDefinitionDto>> GetList(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, global::AppService.Core.Models.FND.Macros.MacroGetDto macroGetDto);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroPatientDto> GetPatient(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId);
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.List<global::AppService.Core.Models.FND.Macros.PersistentMacroTextDto>> GetPersistentMacroTexts(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, global::System.Guid patientId);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroVisitDto> GetPreviousVisit(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Guid? visitId);
        /// <summary>
        /// Takes both a macro result id and a sequence of selection ids, with a nullable visit id
        /// and an editor name, while SetPersistentMacroText is keyed by user, patient and editor
        /// name.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroActionValueDto> GetValue(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, string macroName, global::System.Guid macroResultId, global::System.Collections.Generic.IEnumerable<global::System.Guid> macroSelectionIds, global::System.Guid? visitId, string editorName);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Macros.MacroActionValueDto> SetPersistentMacroText(global::Neo.Core.ObjectContext objectContext, global::System.Guid userId, global::System.Guid patientId, string editorName, string text);
    }

    public partial interface IFndPatientHistoryService
    {
        /// <summary>
        /// This is the only member of this service that takes a CurrentUserDto, together with the
        /// clinic center and employee uids and a bool flag.
        /// </summary>
        CommandResult<HistoryGroupConfigurationDto> GetHistoryGroupConfiguration(global::Neo.Core.ObjectContext objectContext, Guid historyGroupId, global::cyviRix.Framework.Context.CurrentUserDto securityDto, Guid clinicCenterUid, Guid employeeUid, bool filterToMfuIfNecessary);
        CommandResult<bool> DeletePatientHistoryTabular(global::Neo.Core.ObjectContext objectContext, PatientHistoryTabularDeleteDto deleteDto);
        /// <summary>
        /// The linear and tabular getters share one parameter list, including includeStrikeout and
        /// the copy-restricted visit ids, and differ only in the DTO they return.
        /// </summary>
        CommandResult<PatientHistoryLinearDto> GetPatientHistoryLinear(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, Guid historyGroupId, List<Guid> copyRestrictedVisitIds, bool includeStrikeout);
        CommandResult<IList<HistoryGroupDto>> GetPatientHistoryPaneTypes(global::Neo.Core.ObjectContext objectContext, Guid patientId, IEnumerable<Guid> selectedIds);
        CommandResult<PatientHistoryTabularDto> GetPatientHistoryTabular(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, Guid historyGroupId, List<Guid> copyRestrictedVisitIds, bool includeStrikeout);
        /// <summary>
        /// visitId is nullable here, while the getters require one.
        /// </summary>
        CommandResult<PatientHistoryResultDto> UpdatePatientHistory(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid? visitId, PatientHistoryDto updateDto, Guid userId);
    }

    /// <summary>
    /// Every member takes the patient id, the visit id and the copy-restricted visit uids in that
    /// order, right after the context.
    /// </summary>
    public interface IFndProcedureHistoryService
    {
        CommandResult<bool> DeleteProcedureHistory(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, global::AppService.Core.Models.Users.CurrentUser currentUser, PatientProcedureHistoryDeleteDto deleteDto);
        CommandResult<IList<PatientProcedureHistoryDto>> GetContain(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, Guid historyGroupId);
        /// <summary>
        /// Takes everything GetContain takes, plus a groupingId.
        /// </summary>
        CommandResult<IList<PatientProcedureHistoryDto>> GetProcedureHistoryDetail(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, Guid historyGroupId, Guid groupingId);
        CommandResult<bool> UpdateProcedureHistory(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, PatientProcedureHistoryDto updateDto);
    }

    public interface IFndService
    {
        bool CheckForVisitsAttachedToAppointments(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid appointmentId);
        global::cyviRix.Prm.BusinessObject.Visit GetDefaultVisit(global::Neo.Core.ObjectContext objectContext, Guid patientId);
        /// <summary>
        /// Returns Visit business objects directly; the caller supplies limit, within24Hours, a
        /// nullable appointment id and a DateTime.
        /// </summary>
        IEnumerable<global::cyviRix.Prm.BusinessObject.Visit> GetRecentIncompleteVisits(global::Neo.Core.ObjectContext objectContext, Guid patientId, List<Guid> copyRestrictedVisitUids, bool within24Hours, int limit, Guid? appointmentId, DateTime dateTime);
    }

    /// <summary>
    /// GetUserSetting and SetUserSetting address a setting by the same path and attribute strings,
    /// while GetPredefinedUserSetting takes a name and returns an untyped object.
    /// </summary>
    public interface IFndUserSettingService
    {
        CommandResult<object> GetPredefinedUserSetting(global::Neo.Core.ObjectContext objectContext, Guid userId, string name, string additionalProperties);
        CommandResult<string> GetUserSetting(global::Neo.Core.ObjectContext objectContext, Guid userId, string path, string attribute);
        CommandResult<bool> SetUserSetting(global::Neo.Core.ObjectContext objectContext, Guid userId, string path, string attribute, string value);
    }

    public partial interface IFndVisitCommentService
    {
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.VisitComment.FndVisitCommentDto> UpdateContent(global::Neo.Core.ObjectContext objectContext, global::System.Guid visitId, global::System.Guid tileId, global::AppService.Core.Models.FND.VisitComment.FndVisitCommentDto visitCommentDto);
    }

    public interface IFndVisitDiagnosisService
    {
        CommandResult<IList<FndVisitDiagnosisDto>> GetVisitDiagnosisList(global::Neo.Core.ObjectContext context, Guid patientId, Guid visitId);
        /// <summary>
        /// Takes and returns IList&lt;FndVisitDiagnosisDto&gt;.
        /// </summary>
        CommandResult<IList<FndVisitDiagnosisDto>> UpdateVisitDiagnosisDisplayOrder(global::Neo.Core.ObjectContext context, IList<FndVisitDiagnosisDto> fndVisitDiagnoses);
        /// <summary>
        /// The only Task-returning member in this file, so callers must await it to get the
        /// CommandResult, which is non-generic.
        /// </summary>
        global::System.Threading.Tasks.Task<CommandResult> DeleteVisitDiagnosis(global::Neo.Core.ObjectContext context, global::cyviRix.Framework.Context.CurrentUserDto currentUser, Guid visitDiagnosisId);
    }

    public interface IHdPromoteInteropService
    {
        CommandResult<IEnumerable<PromoteInteropDto>> GetPromoteInteropRecords(global::Neo.Core.ObjectContext objectContext, PromoteInteropSearchDto promoteInteropSearchDto);
        /// <summary>
        /// Takes only the context.
        /// </summary>
        CommandResult<string> GetPromoteInteropTitle(global::Neo.Core.ObjectContext objectContext);
    }

    public interface IHdVisitNotesService
    {
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.Visits.VisitNoteDto>> GetVisitNotes(global::Neo.Core.ObjectContext objCtx, global::System.Guid userId, global::System.Guid visitNotesFilterUid);
    }

    public interface IHomeDashboardUserConfigurationService
    {
        /// <summary>
        /// Create and Save take and return the same DTO type.
        /// </summary>
        CommandResult<HomeDashboardUserConfigurationDto> Create(global::Neo.Core.ObjectContext objectContext, HomeDashboardUserConfigurationDto hdConfig);
        CommandResult<HomeDashboardUserConfigurationDto> Get(global::Neo.Core.ObjectContext objectContext, Guid id);
        /// <summary>
        /// This overload looks up by user, instance, type and isPrimaryControl instead of by a
        /// single id, and both Get overloads return the same DTO.
        /// </summary>
        CommandResult<HomeDashboardUserConfigurationDto> Get(global::Neo.Core.ObjectContext objectContext, Guid userId, Guid instanceId, Guid typeId, bool isPrimaryControl);
        CommandResult<HomeDashboardUserConfigurationDto> Save(global::Neo.Core.ObjectContext objectContext, HomeDashboardUserConfigurationDto hdConfig);
    }

    public interface IHomepageUIConfigurationService
    {
        CommandResult<HomepageUIConfigurationDto> Get(global::Neo.Core.ObjectContext objectContext, Guid groupUiConfigId);
        /// <summary>
        /// Name validity comes back as a bool inside the CommandResult.
        /// </summary>
        CommandResult<bool> IsValidName(global::Neo.Core.ObjectContext objectContext, string configName);
        /// <summary>
        /// Save takes currentHcpUid alongside the DTO.
        /// </summary>
        CommandResult<HomepageUIConfigurationDto> Save(global::Neo.Core.ObjectContext objectContext, HomepageUIConfigurationDto hpUiConfig, Guid currentHcpUid);
        /// <summary>
        /// UpdateUserConfig returns a Guid in its result.
        /// </summary>
        CommandResult<Guid> UpdateUserConfig(global::Neo.Core.ObjectContext objectContext, Guid groupUiConfigId, Guid userId);
    }

    public interface IKdbConfigService
    {
        KdbConfigurationSettingDto GetKdbConfiguration(global::Neo.Core.ObjectContext context, Guid? userId, Guid? visitId);
        /// <summary>
        /// The overloads differ in arity and every id is nullable: GetKdbConfiguration(ctx, null,
        /// null) binds to the user-and-visit overload above, and GetKdbConfiguration(ctx, null,
        /// null, null) binds to this one.
        /// </summary>
        KdbConfigurationSettingDto GetKdbConfiguration(global::Neo.Core.ObjectContext context, Guid? userId, Guid? renderingProviderId, Guid? billingProviderId);
    }

    public interface ILockManagerHelper
    {
        /// <summary>
        /// Returns nothing and takes no arguments.
        /// </summary>
        void VerifyAuthenticated();
        string HostName { get; }
        string UserName { get; }
    }

    public interface IMacroGroupSecurityService
    {
        global::AppService.Frameworks.Validation.CommandResult<MacroGroupUserSecurityDetails> GetMacroGroupSecuritiesByUser(global::Neo.Core.ObjectContext oc, Guid userId);
    }

    public partial interface IMacroService
    {
        /// <summary>
        /// GetList here takes only the user id, whereas GetList on IPatientMacroService and
        /// IFndMacroService also takes a MacroGetDto.
        /// </summary>
        CommandResult<List<MacroDefinitionDto>> GetList(global::Neo.Core.ObjectContext oc, Guid userId);
        CommandResult<MacroDefinitionDto> GetMacro(global::Neo.Core.ObjectContext oc, Guid macroId);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.Macros.MacroDeleteResultDto> DeleteMacro(global::Neo.Core.ObjectContext oc, global::System.Guid macroId);
    }

    public interface IMessageCountsService
    {
        /// <summary>
        /// The fourth parameter is an int named arg4, and filterIds is a List&lt;Guid&gt;.
        /// </summary>
        CommandResult<MessageCountsDto> GetMessageCounts(global::Neo.Core.ObjectContext oc, Guid userId, List<Guid> filterIds, int arg4);
    }

    public interface IPatientAttachmentService
    {
        CommandResult<AdvancedDirectiveAttachmentGroupDto> GetPatientAdvancedDirective(global::Neo.Core.ObjectContext context, Guid patientId);
    }

    public partial interface IPatientMacroService
    {
        /// <summary>
        /// Together with SaveMacro in BusinessObjectMembers these make ten members, and GetMacro is
        /// the one IFndMacroService lacks.
        /// </summary>
        CommandResult<MacroDeleteResultDto> DeleteMacro(global::Neo.Core.ObjectContext objectContext, Guid macroId);
        CommandResult<MacroVisitDto> GetCurrentVisit(global::Neo.Core.ObjectContext objectContext, Guid? visitId);
        CommandResult<List<MacroDefinitionDto>> GetList(global::Neo.Core.ObjectContext objectContext, Guid userId, MacroGetDto macroGetDto);
        CommandResult<MacroDefinitionDto> GetMacro(global::Neo.Core.ObjectContext objectContext, Guid macroId);
        CommandResult<MacroPatientDto> GetPatient(global::Neo.Core.ObjectContext objectContext, Guid patientId);
        CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(global::Neo.Core.ObjectContext objectContext, Guid userId, Guid patientId);
        CommandResult<MacroVisitDto> GetPreviousVisit(global::Neo.Core.ObjectContext objectContext, Guid patientId, Guid? visitId);
        CommandResult<MacroActionValueDto> GetValue(global::Neo.Core.ObjectContext objectContext, Guid userId, string macroName, Guid macroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName);
        CommandResult<MacroActionValueDto> SetPersistentMacroText(global::Neo.Core.ObjectContext objectContext, Guid userId, Guid patientId, string editorName, string text);
    }

    public interface IPatientPortalSettingService
    {
        /// <summary>
        /// Returns a bare Guid, neither nullable nor wrapped in CommandResult.
        /// </summary>
        Guid GetVisitSummaryTemplateId(global::Neo.Core.ObjectContext context, Guid visitId);
    }

    /// <summary>
    /// Both methods are keyed by user id rather than by a provider id.
    /// </summary>
    public interface IProviderService
    {
        CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature(global::Neo.Core.ObjectContext context, Guid userId);
        CommandResult<bool> GetProviderCCMCPOLicensing(global::Neo.Core.ObjectContext context, Guid userId);
    }

    public partial interface IRxDrugService
    {
        /// <summary>
        /// Takes and returns a single DrugDto, alongside the consent parameters.
        /// </summary>
        DrugDto GetDrugFromSelectedDrug(global::Neo.Core.ObjectContext objectContext, ConsentParameters consentParameters, DrugDto selected);
        /// <summary>
        /// Both consent checks take the settings as a HashSet&lt;ConsentMedicationSettingDto&gt;; a
        /// set built with the default comparer treats two settings as equal only through that
        /// type's Equals and GetHashCode, and by reference if it overrides neither.
        /// </summary>
        bool GetDrugRequiresPatientConsent(DrugPatientConsentQueryDto query, HashSet<ConsentMedicationSettingDto> consentMeds);
        /// <summary>
        /// The medication id is an int, and the package sizes come back as one string.
        /// </summary>
        string GetPackageSizes(global::Neo.Core.ObjectContext objectContext, int medId);
        bool GetRequiresConsent(DrugDto drug, HashSet<ConsentMedicationSettingDto> consentMeds);
    }

    public interface ISmartChartAIResultsProcessingService
    {
        /// <summary>The prompt additions for the visit, from the user's settings.</summary>
        string AiCompletionsPreProcessing(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Interfaces.ICurrentUserBase currentUser, global::cyviRix.Prm.BusinessObject.Visit visit);
        /// <summary>
        /// Takes and returns the same SoapNoteResponseDto type, which is also what
        /// ISmartChartService.CreateSmartChartActions takes, so its output fits that parameter.
        /// </summary>
        global::AppService.Core.Models.ValvivexAI.FND.SoapNoteResponseDto ProcessSoapNoteDto(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Interfaces.ICurrentUserBase currentUser, Guid userId, global::cyviRix.Prm.BusinessObject.Visit visit, global::AppService.Core.Models.ValvivexAI.FND.SoapNoteResponseDto soapNote);
    }

    public interface ISmartChartService
    {
        /// <summary>
        /// Returns the VisitSmartChart business object unwrapped, the same type that
        /// CreateSmartChartActions takes as its chart argument.
        /// </summary>
        global::cyviRix.Prm.BusinessObject.VisitSmartChart GetCreateVisitSmartChart(global::Neo.Core.ObjectContext objectContext, Guid visitId);
        CommandResult<global::cyviRix.Prm.BusinessObject.VisitSmartChart> CreateSmartChartActions(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.VisitSmartChart visitSmartChart, global::AppService.Core.Models.ValvivexAI.FND.SoapNoteResponseDto soapNote);
    }

    public partial interface ITemplateGenerator
    {
    }

    public interface IUIConfigurationHistoryService
    {
        /// <summary>
        /// All three history methods take the user id last.
        /// </summary>
        CommandResult<UIConfigurationHistoryDto> DiscardUnpublishedUIConfigHistory(global::Neo.Core.ObjectContext objectContext, Guid configId, Guid userId);
        CommandResult<UIConfigurationHistoryDto> GetCurrentUIConfigHistory(global::Neo.Core.ObjectContext objectContext, Guid configId, bool getCurrentMajorVersion, Guid userId);
        CommandResult<UIConfigurationHistoryDto> SaveUIConfigHistory(global::Neo.Core.ObjectContext objectContext, UIConfigurationHistoryDto uiConfigHistoryDto, Guid userId);
    }

    public partial interface IUIConfigurationService
    {
        /// <summary>
        /// GetAllConfigs selects by a Guid data type id, while GetUIConfigurationList takes the
        /// data type as a string and returns a plain IList.
        /// </summary>
        CommandResult<IList<UIConfigurationDto>> GetAllConfigs(global::Neo.Core.ObjectContext objectContext, Guid dataTypeId);
        CommandResult<UIConfigurationDto> GetConfig(global::Neo.Core.ObjectContext objectContext, Guid configId, Guid userId);
        CommandResult<UIConfigurationDto> Save(global::Neo.Core.ObjectContext objectContext, UIConfigurationDto uiConfig);
        /// <summary>
        /// Save and SaveAs share one signature and differ only in name.
        /// </summary>
        CommandResult<UIConfigurationDto> SaveAs(global::Neo.Core.ObjectContext objectContext, UIConfigurationDto uiConfig);
        /// <summary>The configurations of the data type (a ListUIConfigurationBase.DataTypeIds name).</summary>
        IList<UIConfigurationDto> GetUIConfigurationList(global::Neo.Core.ObjectContext objectContext, string dataType);
    }

    public interface IUIFilterService
    {
        CommandResult<UIFilterDto> CreateOrUpdate(global::Neo.Core.ObjectContext objectContext, UIFilterDto filterDto, Guid userId);
        /// <summary>
        /// Takes a filter type id, the user id and a string subType, while CreateOrUpdate and
        /// GetFilterData take the user id last.
        /// </summary>
        CommandResult<UIFilterDto> GetDefault(global::Neo.Core.ObjectContext objectContext, Guid filterTypeId, Guid userId, string subType);
        CommandResult<UIFilterDto> GetFilterData(global::Neo.Core.ObjectContext objectContext, Guid id, Guid userId);
    }

    public interface IUserTileConfigurationService
    {
        CommandResult<UserTileConfigurationDto> GetUserTileConfiguration(global::Neo.Core.ObjectContext objectContext, Guid tileConfigurationUid, Guid userId);
        CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForUiConfiguration(global::Neo.Core.ObjectContext objectContext, Guid groupUiConfigurationUid, Guid userId);
        /// <summary>
        /// Takes only the user id, with no tile or configuration id.
        /// </summary>
        CommandResult<bool> ResetUserTileConfigurationOverrides(global::Neo.Core.ObjectContext objectContext, Guid userId);
        /// <summary>
        /// Takes and returns a Newtonsoft JObject rather than a typed DTO, so this signature does
        /// not fix the shape of the configuration.
        /// </summary>
        CommandResult<JObject> Save(global::Neo.Core.ObjectContext objectContext, JObject uiConfig, Guid tileConfigurationUid, Guid userId);
    }

    public partial interface IVisitNoteService
    {
        /// <summary>
        /// Takes only the appointment id, fewer inputs than CreateFullVisitFromAppointment in
        /// BusinessObjectMembers.
        /// </summary>
        CommandResult<global::cyviRix.Prm.BusinessObject.Visit> CreateMinimalVisitFromAppointment(global::Neo.Core.ObjectContext objectContext, Guid appointmentId);
        /// <summary>
        /// Takes existing visit and appointment ids and returns the Visit inside the result.
        /// </summary>
        CommandResult<global::cyviRix.Prm.BusinessObject.Visit> AssociateVisitToAppointment(global::Neo.Core.ObjectContext objectContext, Guid visitId, Guid appointmentId);
    }
}
