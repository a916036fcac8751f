/*
 * Declares the server-side operations on a patient's active problem and diagnosis list within one
 * visit: reading the list, IMO IPL categorizing and cleanup, deleting, resolving, editing, adding
 * and replacing entries. Most members take an ObjectContext with patient and visit ids, and the
 * list reads also take the restricted visit ids. Every result comes wrapped in CommandResult
 * except GetPPDHList, which returns a one-element Tuple holding the item list.
 */
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using FrameworkBO.Server.Interfaces.UserSettings;
using AppService.Core.Models.FND.FndVisitProcedure;

namespace FrameworkBO.Server.Interfaces.FND
{
    public interface IActiveProblemService
    {
        /// <summary>
        /// The user arrives both as a CurrentUserDto and as a separate userId Guid, and
        /// dstConfigIds may hold any number of ids.
        /// </summary>
        CommandResult<ActiveProblemDto> GetContent(CurrentUserDto user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, Guid patientId, Guid visitId, Guid filterId
            , List<Guid> restrictedVisitUids , IEnumerable<Guid> dstConfigIds, Guid userId);
        /// <summary>
        /// Takes the user as AppService.Core.Models.Users.CurrentUser rather than the
        /// CurrentUserDto the other members use. Its options type is the same one GetPPDHList
        /// takes.
        /// </summary>
        CommandResult<ActiveProblemImoIplDto> GetImoIplContent(AppService.Core.Models.Users.CurrentUser user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, Guid patientId, Guid visitId
            , List<Guid> restrictedVisitUids, GetProblemImoIplOptionsDto optionsDto);
        /// <summary>
        /// Returns only a bool flag inside the CommandResult.
        /// </summary>
        CommandResult<bool> ImoIplCleanup(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IEnumerable<ActiveProblemImoIplCleanupDto> cleanupList);
        /// <summary>
        /// Takes no user, patient or visit id, only the context, the settings repository and the
        /// flag to store.
        /// </summary>
        CommandResult<bool> SetUserSettingImoIplCategorizedChecked(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettingsRepo, bool isImoIplCategorizedChecked);

        /// <summary>
        /// Takes the narrower ActiveProblemDeleteItemDto, while resolving and editing take a full
        /// ActiveProblemItemDto; all three return a single item.
        /// </summary>
        CommandResult<ActiveProblemItemDto> DeleteActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemDeleteItemDto deleteProblem);
        CommandResult<ActiveProblemItemDto> ResolvedActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem);
        CommandResult<ActiveProblemItemDto> EditActiveProblem(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem);
        /// <summary>
        /// AddDxs is the only asynchronous member here. Because save defaults to true, a caller
        /// must pass false explicitly to opt out.
        /// </summary>
        Task<CommandResult<AppService.Core.Models.FNC.SaveDiagnosesResultDto>> AddDxs(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IList<DxDto> dxs, bool save = true);

        /// <summary>
        /// Takes problem ids and returns ids, both as IEnumerable&lt;Guid&gt;.
        /// </summary>
        CommandResult<IEnumerable<Guid>> AddProblems(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IEnumerable<Guid> problems);
        
        /// <summary>
        /// Returns the same SaveDiagnosesResultDto as AddDxs and ReplaceDiagnosis, but
        /// synchronously.
        /// </summary>
        CommandResult<AppService.Core.Models.FNC.SaveDiagnosesResultDto> AddDiagnosisToHistory(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, IList<ImoTermDto> imoTermDtos);

        CommandResult<AppService.Core.Models.FNC.SaveDiagnosesResultDto> ReplaceDiagnosis(CurrentUserDto user, ObjectContext objectContext, Guid patientId, Guid visitId, ActiveProblemItemToReplaceDto itemToReplace);
        /// <summary>
        /// Returns the same ActiveProblemDto type as GetContent, keyed by groupingId. Note that
        /// restrictedVisitUids comes before patientId here, the reverse of GetContent's order.
        /// </summary>
        CommandResult<ActiveProblemDto> GetProblemDiagnosisHistoryDetail(CurrentUserDto user, IPrmCurrentUserSettingsRepository userSettingsRepo, ObjectContext objectContext, List<Guid> restrictedVisitUids, Guid patientId, Guid visitId, Guid groupingId);
        /// <summary>
        /// Reads a Guid through the same settings repository type that
        /// SetUserSettingImoIplCategorizedChecked writes to.
        /// </summary>
        CommandResult<Guid> GetUserSettingFNDProblemDiagnosisFilterId(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettingsRepo);
        /// <summary>
        /// The patient's problem and diagnosis list as the visit shows it, filtered by the options.
        /// </summary>
        Tuple<List<ProblemDiagnosisListItem>> GetPPDHList(cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.ProblemDiagnosisUtility problemDiagnosisUtility, ObjectContext objectContext,
            Guid patientId, Guid visitId, List<Guid> restrictedVisitUids, GetProblemImoIplOptionsDto optionsDto);
    }
}
