/*
 * Gives the active problem tile its data-access entry points. Each call opens a default object
 * context and hands it, with the current user, to the injected active problem service, then
 * returns the service result unchanged. The operations that list problems first initialise the
 * shared user settings repository for the current user and load the patient's chart access
 * restrictions. They then pass the settings repository and the restricted visit list on to the
 * service. Write operations skip those steps and pass only a CurrentUserDto built from the current
 * login name and user id. Every context is disposed when its using block ends, after the service
 * call has returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.FND;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FND
{
    public class ActiveProblemRepository : IActiveProblemRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IActiveProblemService _activeProblemService;
        /// <summary>
        /// Holds the per-patient restriction lists between LoadRestrictedUidLists and the read of
        /// GetCopyRestrictedVisitUids, and the same instance serves every call made on this
        /// repository.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtilities;
        /// <summary>
        /// Initialised with the current user id before every call that hands it to the service; the
        /// service receives the repository object itself rather than a copy of its values.
        /// </summary>
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;

        public ActiveProblemRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider,
            IActiveProblemService ActiveProblemService, IChartAccessUtility chartAccessUtilities, IPrmCurrentUserSettingsRepository userSettingsRepository)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _activeProblemService = ActiveProblemService;
            _chartAccessUtilities = chartAccessUtilities;
            _userSettingsRepository = userSettingsRepository;
        }

        /// <summary>
        /// Returns the active problem list for the patient and visit, with filterId and
        /// dstConfigIds forwarded to the service; the user id goes in both currentUser and the
        /// final argument.
        /// </summary>
        public CommandResult<ActiveProblemDto> GetContent(Guid patientId, Guid visitId, Guid filterId,
            IEnumerable<Guid> dstConfigIds)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.GetContent").AuditDescription("Get problem/diagnosis list for active problem tile"))
            {
                // Init runs first so the settings repository is set to the current user before the
                // service is given it.
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                // Restriction lists are loaded for this patient before GetCopyRestrictedVisitUids
                // is read, so the visit list handed to the service belongs to the same patient;
                // keep these three calls in this order.
                _chartAccessUtilities.LoadRestrictedUidLists(patientId);
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var visitDtos = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _activeProblemService.GetContent(currentUser, _userSettingsRepository, oc, patientId, visitId, filterId, visitDtos, dstConfigIds, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Uses the same setup as GetContent, but passes the current user object itself rather than
        /// a CurrentUserDto, and the options DTO in place of the filter ids.
        /// </summary>
        public CommandResult<ActiveProblemImoIplDto> GetImoIplContent(Guid patientId, Guid visitId, GetProblemImoIplOptionsDto optionsDto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.GetContent").AuditDescription("Get problem/diagnosis list for active problem tile"))
            {
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                _chartAccessUtilities.LoadRestrictedUidLists(patientId);
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var visitDtos = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _activeProblemService.GetImoIplContent(_currentUserContext.CurrentUser, _userSettingsRepository, oc, patientId,visitId, visitDtos, optionsDto);
            }
        }
        
        /// <summary>
        /// Stores the categorised-view flag for the current user through the service; only the
        /// settings repository is initialised here, and no chart access data is loaded.
        /// </summary>
        public CommandResult<bool> SetUserSettingImoIplCategorizedChecked(bool isImoIplCategorizedChecked)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.GetImoIplCategorizedStatus")
            .AuditDescription("SetUserSettingImoIplCategorizedChecked"))
            {
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                return _activeProblemService.SetUserSettingImoIplCategorizedChecked(oc, _userSettingsRepository, isImoIplCategorizedChecked);
            }
        }
        
        /// <summary>
        /// Returns the current user's saved problem/diagnosis filter id, which the service reads
        /// from the settings repository initialised just before.
        /// </summary>
        public CommandResult<Guid> GetUserSettingFNDProblemDiagnosisFilterId()
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.GetUserSettingFNDProblemDiagnosisFilterId")
                .AuditDescription("GetUserSettingFNDProblemDiagnosisFilterId"))
            {
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                return _activeProblemService.GetUserSettingFNDProblemDiagnosisFilterId(oc, _userSettingsRepository);
            }
        }

        /// <summary>
        /// Passes the cleanup list to the service as given, empty or not; this write path does no
        /// settings or restriction setup.
        /// </summary>
        public CommandResult<bool> ImoIplCleanup(Guid patientId, Guid visitId, IEnumerable<ActiveProblemImoIplCleanupDto> cleanupList)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.ImoIplCleanup").AuditDescription("ImoIplCleanup"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.ImoIplCleanup(currentUser, oc, patientId, visitId, cleanupList);
            }
        }

        /// <summary>
        /// Delete, resolve, edit, replace and the add methods below share one shape: build a
        /// CurrentUserDto from the current login and id, call the service on a fresh context and
        /// return its result.
        /// </summary>
        public CommandResult<ActiveProblemItemDto> DeleteActiveProblem(Guid patientId, Guid visitId, ActiveProblemDeleteItemDto deleteProblem)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.DeleteActiveProblem").AuditDescription("Delete problem/diagnosis from active problem tile"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.DeleteActiveProblem(currentUser,oc, patientId, visitId, deleteProblem);
            }
        }

        public CommandResult<ActiveProblemItemDto> ResolvedActiveProblem(Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.UpdateResolvedTimeFrame"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.ResolvedActiveProblem(currentUser,oc, patientId, visitId, activeProblem);
            }
        }

        public CommandResult<ActiveProblemItemDto> EditActiveProblem(Guid patientId, Guid visitId, ActiveProblemItemDto activeProblem)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.EditActiveProblem"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.EditActiveProblem(currentUser,oc, patientId, visitId, activeProblem);
            }
        }

        /// <summary>
        /// The only asynchronous method here: the using block is left only after the awaited
        /// service call completes, so the context stays open for the whole call.
        /// </summary>
        public async Task<CommandResult<Core.Models.FNC.SaveDiagnosesResultDto>> AddDxs(Guid patientId, Guid visitId, IList<DxDto> dxs)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.AddDx"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                // The service result is returned as is, so a failure reported by the service
                // reaches the caller as a failure.
                return await _activeProblemService.AddDxs(currentUser,oc, patientId, visitId, dxs);
            }
        }

        /// <summary>
        /// Returns the problem ids that the service reports; the incoming ids are forwarded without
        /// any filtering or deduplication here.
        /// </summary>
        public CommandResult<IEnumerable<Guid>> AddProblems(Guid patientId, Guid visitId,
            IEnumerable<Guid> problems)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.AddProblems"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.AddProblems(currentUser,oc, patientId, visitId, problems);
            }
        }

        public CommandResult<Core.Models.FNC.SaveDiagnosesResultDto> AddDiagnosisToHistory(Guid patientId, Guid visitId, IList<Core.Models.IMO.ImoProblem.Results.ImoTermDto> imoTermDtos)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.AddDiagnosisToHistory"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                // The service result is returned as is, so a failure reported by the service
                // reaches the caller as a failure.
                return _activeProblemService.AddDiagnosisToHistory(currentUser, oc, patientId, visitId, imoTermDtos);
            }
        }

        /// <summary>
        /// Hands the replacement request to the service and returns its save result, which has the
        /// same type as the results of the add-diagnosis methods.
        /// </summary>
        public CommandResult<Core.Models.FNC.SaveDiagnosesResultDto> ReplaceDiagnosis(Guid patientId, Guid visitId, ActiveProblemItemToReplaceDto itemToReplace)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.ReplaceDiagnosis"))
            {
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                return _activeProblemService.ReplaceDiagnosis(currentUser, oc, patientId, visitId, itemToReplace);
            }
        }
        
        /// <summary>
        /// Uses the same settings and restriction setup as GetContent, but this service call takes
        /// the restricted visits before patientId and visitId, so its argument order differs from
        /// the other read calls.
        /// </summary>
        public CommandResult<ActiveProblemDto> GetProblemDiagnosisHistoryDetail(Guid patientId, Guid visitId, Guid groupingId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("ActiveProblemRepository.GetContent").AuditDescription("Get problem/diagnosis list for active problem tile"))
            {
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                var currentUser = new CurrentUserDto {Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId};
                _chartAccessUtilities.LoadRestrictedUidLists(patientId);
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var visitDtos = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _activeProblemService.GetProblemDiagnosisHistoryDetail(currentUser, _userSettingsRepository, oc, visitDtos, patientId,visitId, groupingId);
            }
        }
    }
}
