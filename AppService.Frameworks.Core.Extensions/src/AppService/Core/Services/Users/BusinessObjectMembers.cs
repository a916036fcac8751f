/*
 * Adds members to partial service interfaces whose signatures use business-object and context
 * types from the cyviRix and Neo libraries. Each of these types carries a global:: prefix, so it
 * binds from the root namespace rather than from anything under AppService.Core.Services.Users.
 * Every interface here is partial and continues in the ServiceInterfaces file of the same
 * namespace, so an implementation must supply the members of both declarations. Most methods take
 * an ObjectContext or IDBContext first. Some report through CommandResult, while others return
 * business objects, strings, byte arrays or nothing.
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
    public partial interface ICurrentUserMappingService
    {
        /// <summary>The settings of the user (the client's current user, or the app server's settings of the signed-on user).</summary>
        CurrentUserSettingsDto GetUserSettings(global::Neo.Core.ObjectContext context, global::cyviRix.Prm.BusinessObject.Interfaces.ICurrentUserBase currentUser);
    }

    public partial interface IDelegateSecurityService
    {
        /// <summary>
        /// This is the only member declared for this interface across both of its partial
        /// declarations, and it works from a Provider business object with no context or user
        /// argument.
        /// </summary>
        bool CanCreatePrescriptionAsEmrProvider(global::cyviRix.Prm.BusinessObject.Provider provider);
    }

    public partial interface ITemplateGenerator
    {
        /// <summary>
        /// Returns HTML as a string for one visit and one formatting template; the PDF overloads
        /// below also take the IDBContext first but return byte arrays.
        /// </summary>
        string GenerateHtmlFromTemplate(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid formattingTemplateId);
        /// <summary>
        /// Five-parameter overload for one visit and one template; unlike the later overloads it
        /// takes no NameValueCollection of network parameters.
        /// </summary>
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid templateId, string username, string errorReportNoteToSave);
        /// <summary>
        /// Takes several templates as FormattingTemplateIdentifier items instead of a visit and
        /// template Guid pair; it has the same arity as the first overload, so the compiler tells
        /// them apart by the type of the second argument (IList versus Guid).
        /// </summary>
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, IList<global::AppService.Core.Models.UserSettings.FormattingTemplateIdentifier> templates, string username, string facilityPortalErrorReportNoteToSave, global::System.Collections.Specialized.NameValueCollection networkParameters);
        /// <summary>
        /// Takes an array of facility portal visit ids that share one template id.
        /// </summary>
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid[] facilityPortalVisits, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, global::System.Collections.Specialized.NameValueCollection networkParameters);
        /// <summary>
        /// The only overload that takes DocumentSaveSettings; it sits between the error-report note
        /// and the network parameters, so positional calls must keep that order.
        /// </summary>
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, DocumentSaveSettings saveSettings, global::System.Collections.Specialized.NameValueCollection networkParameters);
    }

    public partial interface IFndEduFormService
    {
        /// <summary>
        /// The caller supplies the CurrentUserDto, a CurrentUserSettingsDto and the list of
        /// copy-restricted visit uids; the result wraps an EduFormAddResultDto.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Documents.EduFormAddResultDto> AddEduFormToVisit(global::Neo.Core.ObjectContext objectContext, global::System.Guid visitId, global::System.Guid eduFormId, global::cyviRix.Framework.Context.CurrentUserDto currentUser, global::AppService.Core.Models.Users.Settings.CurrentUserSettingsDto currentUserSettings, global::System.Collections.Generic.List<global::System.Guid> copyRestrictedVisitUids);
    }

    public partial interface IFndImmunizationHistoryService
    {
        /// <summary>
        /// Takes one ImmunizationHistoryDeleteDto and reports a bool inside the CommandResult; the
        /// user parameter is named securityDto but is typed CurrentUserDto.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<bool> DeleteImmunizationHistory(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Guid visitId, global::cyviRix.Framework.Context.CurrentUserDto securityDto, global::AppService.Core.Models.FND.History.ImmunizationHistoryDeleteDto deleteDto);
        /// <summary>
        /// Takes an array of ImmunizationHistoryDto, so several entries go in one call, unlike the
        /// single-DTO delete; the caller passes isHistorical and the copy-restricted visit list.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.History.UpdateImmunizationHistoryResponseDto> UpdateImmunizationHistory(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Guid visitId, global::cyviRix.Framework.Context.CurrentUserDto securityDto, global::AppService.Core.Models.FND.History.ImmunizationHistoryDto[] updateDtos, global::System.Collections.Generic.List<global::System.Guid> copyRestrictedVisitUids, bool isHistorical);
    }

    public partial interface IFndPatientHistoryService
    {
        /// <summary>
        /// The other IFndPatientHistoryService members take ids and DTOs, but this one takes the
        /// PatientHistory business object itself, a full CurrentUser and a nullable NeoDate visit
        /// date.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<bool> DeletePatientHistoryLinear(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::cyviRix.Prm.BusinessObject.PatientHistory patientHistory, string reasonText, global::AppService.Core.Models.Users.CurrentUser currentUser, global::System.Guid visitId, global::Neo.Core.NeoDate? visitDate);
    }

    public partial interface IFndVisitCommentService
    {
        /// <summary>
        /// Takes the Visit business object, whereas UpdateContent in the ServiceInterfaces
        /// declaration takes the visit's Guid; both take a tileId.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.VisitComment.FndVisitCommentDto> GetContent(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Visit visit, global::System.Collections.Generic.List<global::System.Guid> copyRestrictedVisitUids, global::cyviRix.Framework.Context.CurrentUserDto currentUser, global::System.Guid tileId);
        /// <summary>
        /// Works on the Visit object alone, with no context, user or result, and returns nothing.
        /// </summary>
        void MergeDSTPlansToPlanTile(global::cyviRix.Prm.BusinessObject.Visit visit);
    }

    public partial interface IMacroService
    {
        /// <summary>
        /// Returns a ListMacro business object directly rather than a CommandResult, unlike this
        /// interface's GetList, GetMacro and DeleteMacro.
        /// </summary>
        global::cyviRix.Prm.BusinessObject.ListMacro SaveMacro(global::Neo.Core.ObjectContext oc, global::AppService.Core.Models.Macros.MacroDefinitionDto macroDefinition);
    }

    public partial interface IPatientMacroService
    {
        /// <summary>
        /// Has the same shape as IMacroService.SaveMacro; both take the MacroDefinitionDto from
        /// AppService.Core.Models.Macros, while IFndMacroService.SaveMacro takes the FND.Macros
        /// one.
        /// </summary>
        global::cyviRix.Prm.BusinessObject.ListMacro SaveMacro(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Macros.MacroDefinitionDto macroDefinition);
    }

    public partial interface IUIConfigurationService
    {
        /// <summary>
        /// These three take the CurrentUserDto before the ObjectContext, the reverse of the
        /// context-first order used by the rest of IUIConfigurationService, so positional arguments
        /// must follow this order.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.IList<global::AppService.Core.Models.Configuration.UIConfigurationDto>> GetHomepageUserList(global::cyviRix.Framework.Context.CurrentUserDto user, global::Neo.Core.ObjectContext objectContext);
        /// <summary>
        /// Has the same signature as GetHomepageUserList; only the method name tells the two lists
        /// apart.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::System.Collections.Generic.IList<global::AppService.Core.Models.Configuration.UIConfigurationDto>> GetUserList(global::cyviRix.Framework.Context.CurrentUserDto user, global::Neo.Core.ObjectContext objectContext);
        /// <summary>
        /// Returns the update DTO inside the CommandResult with the same type it was passed in as.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.Configuration.RelPersonUIConfigurationUpdateDto> UpdateUserList(global::cyviRix.Framework.Context.CurrentUserDto user, global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Configuration.RelPersonUIConfigurationUpdateDto dto);
    }

    public partial interface IVisitNoteService
    {
        /// <summary>
        /// visitId is nullable, while the appointment, clinical note type and user ids are required
        /// Guids.
        /// </summary>
        global::AppService.Frameworks.Validation.CommandResult<global::cyviRix.Prm.BusinessObject.Visit> CreateFullVisitFromAppointment(global::Neo.Core.ObjectContext objectContext, global::System.Guid appointmentId, global::System.Guid clinicalNoteTypeId, global::System.Guid userId, global::System.Guid? visitId);
        /// <summary>
        /// Returns nothing and takes no context, only the Visit object and a user id.
        /// </summary>
        void InitValues(global::cyviRix.Prm.BusinessObject.Visit visit, global::System.Guid userId);
    }
}
