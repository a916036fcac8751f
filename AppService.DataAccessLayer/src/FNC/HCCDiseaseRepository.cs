/*
 * Passes calls through to the HCC disease and active problem services. Each method opens its own
 * object context from the database context provider and disposes it when the method returns, and
 * supplies the current user's id, plus the login for diagnoses, from the user context. The report
 * path applies chart access restrictions unless broken glass is set, then reads a user setting and
 * hands both to the service. The write paths label their context with an audit description and
 * return the service's result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models;
using AppService.Core.Models.FNC;
using AppService.Core.Models.HCCDisease;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories.FNC;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Extensions;
using Newtonsoft.Json;
using Neo.Core;
using FrameworkBO.Server.Interfaces.FND;
using FrameworkBO.Server.Interfaces.UserSettings;
using static cyviRix.Prm.BusinessObject.OtherSettings;

namespace AppService.DataAccessLayer.FNC
{
    public class HCCDiseaseRepository : IHCCDiseaseRepository
    {        
        private readonly IHCCDiseaseService _hccDiseaseService;
        private readonly IActiveProblemService _activeProblemService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IChartAccessUtility _chartAccessUtilities;       
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;

        public HCCDiseaseRepository(ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IHCCDiseaseService hccDiseaseService,
            IActiveProblemService activeProblemService,
            IChartAccessUtility chartAccessUtilities,
            IPrmCurrentUserSettingsRepository userSettingsRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _hccDiseaseService = hccDiseaseService;
            _activeProblemService = activeProblemService;
            _chartAccessUtilities = chartAccessUtilities;
            _userSettingsRepository = userSettingsRepository;           
        }

        /// <summary>
        /// Without broken glass, the restricted lists are loaded for this patient before the
        /// copy-restricted visit ids are read, so those ids are the ones passed to the service.
        /// </summary>
        public HCCDiseaseReportDto HCCResultReport(Guid patientUid, Guid visitId, DateTime asOfDate, bool brokenGlass)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(HCCDiseaseRepository)))
            {
                // With broken glass this stays null and is passed to the service as null.
                List<Guid> visitCopyRestrictedUids = null;
                if (!brokenGlass)
                {
                    _chartAccessUtilities.LoadRestrictedUidLists(patientUid);
                    _chartAccessUtilities.GetRestrictedPatient(patientUid);
                    visitCopyRestrictedUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                }

                // The settings repository is initialized for the current user before any setting
                // is read from it.
                _userSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
                // The boolean value of the HCC category setting is passed as the report's last
                // argument.
                var isHccCategoryIdIn = _userSettingsRepository.GetOtherSettings<bool>(OtherSettings.HCCCategoryValue);

                var result = _hccDiseaseService.HCCResultReportRestricted(
                    objectContext,
                    visitCopyRestrictedUids,
                    patientUid,
                    visitId,
                    _currentUserContext.CurrentUser.UserId,
                    asOfDate, isHccCategoryIdIn);

                return result;
            }
        }

        public async Task<CommandResult<SaveDiagnosesResultDto>> AddDx(Guid patientId, Guid visitId, IList<DxDto> dxs)
        {
            // The audit description labels the changes saved through this context as coming from
            // the HCC report.
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(HCCDiseaseRepository)).AuditDescription("Saved Dx from HCC report"))
            {
                // The service receives a small copy of the current user holding only the login and
                // the user id.
                var currentUser = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };

                // The service result is returned as is, so a failure reported by the service
                // reaches the caller as a failure.
                return await _activeProblemService.AddDxs(currentUser, oc, patientId, visitId, dxs, true);
            }
        }

        /// <summary>
        /// Returns the service's boolean result; the context is labelled for the audit before the
        /// service uses it.
        /// </summary>
        public bool AddSuspected(Guid patientId, IList<ImoTermDto> imoTermDtos)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(HCCDiseaseRepository)).AuditDescription("Saved Add Suspected"))
            {
                var success = _hccDiseaseService.AddSuspected(oc, patientId, _currentUserContext.CurrentUser.UserId, imoTermDtos);
                return success;
            }
        }

        /// <summary>
        /// Records a denial for the patient with the given reason under the current user's id, and
        /// returns the service's boolean result.
        /// </summary>
        public bool DenySuspected(Guid patientId, HCCSuspectedDeniedReasonDto deniedReasonDto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(HCCDiseaseRepository)).AuditDescription("Saved Denied Suspected"))
            {
                var success = _hccDiseaseService.DenySuspected(oc, patientId, _currentUserContext.CurrentUser.UserId, deniedReasonDto);
                return success;
            }
        }      
    }
}
