/*
 * Calls the AUC CDSM service to open its user interface and to fetch a report for a visit
 * procedure, each inside its own audited object context. Service failures and thrown exceptions
 * are written to the CDSM logger with the request's identifiers. The failure is then returned, or
 * the exception rethrown, so callers still see it. Fetching a report builds a request detail from
 * the current user, their settings and the restricted visit list. The context is saved only when
 * the report comes back without an error and with details.
 */
using System;using System.Threading.Tasks;using AppService.Core.Models.AucCdsm;using AppService.Core.Repositories.FND;using AppService.Core.Repositories.Users.Settings;using AppService.Core.Services.Users;using AppService.Frameworks.Validation; using cyviRix.FrameworkBO;using cyviRix.FrameworkBO.Interfaces;using cyviRix.FrameworkBO.Services.Cdsm;using Neo.Core;using Neo.Extensions;using Newtonsoft.Json;

namespace AppService.DataAccessLayer.FND
{
    public class AucCdsmRepository : IAucCdsmRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAucCdsmService _aucCdsmService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly ISettingRepository _settingRepository;
        private readonly ICdsmLogger _logger;

        public AucCdsmRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IAucCdsmService aucCdsmService,
            ISettingRepository settingRepository,
            IChartAccessUtility chartAccessUtilities, 
            ICdsmLogger logger
        )
        {
            _dbContextProvider = dbContextProvider;
            _aucCdsmService = aucCdsmService;
            _currentUserContext = currentUserContext;
            _settingRepository = settingRepository;
            _chartAccessUtilities = chartAccessUtilities;
            _logger = logger;
        }

        /// <inheritdoc />
        public async Task<CommandResult<AucCdsmOpenUiResponseDto>> OpenUiAsync(AucCdsmOpenUiRequestDto request)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("CdsmRepository.OpenUi").AuditDescription("CDSM OpenUi"))
            {
                // A failure is logged but returned unchanged; the catch only logs, and the bare
                // throw keeps the exception's original stack trace.
                try
                {
                    var result = await _aucCdsmService.OpenUiAsync(oc, request);
                    if (result.IsFailure)
                    {
                        _logger.Instance().Error($"OpenUiAsync IsFailure Error VisitProcedureUid {request.VisitProcedureId} {result.GetValidationResultErrorMessages()}");
                    }
                    return result;
                }
                catch (Exception e)
                {
                    _logger.Instance().Error($"OpenUiAsync Exception VisitProcedureUid {request.VisitProcedureId} ", e);
                    throw;
                }
            }
        }

        public async Task<CommandResult<AucCdsmReportResponseDto>> GetReportAsync(AucCdsmGetReportRequestDto request)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("CdsmRepository.GetReport").AuditDescription("CDSM GetReport"))
            {
                try
                {
                    // Calls the private overload below, which adds the user data; the context
                    // stays open across the await so the save further down can use it.
                    var result = await GetReportAsync(request, oc);
                    if (result.IsFailure)
                    {
                        _logger.Instance().Error($"GetReportAsync IsFailure Error VisitProcedureUid {request.VisitProcedureId} CustomerUUid {request.CustomerUUId} SessionUUId {request.SessionUUId} {result.GetValidationResultErrorMessages()}");
                        return result;
                    }

                    // A successful result can still carry an error text in ActionDetails; that
                    // case is logged and returned without saving.
                    if (!String.IsNullOrWhiteSpace(result.Result.ActionDetails.Error))
                    {
                        _logger.Instance().Error($"GetReportAsync ActionDetails Error VisitProcedureUid {request.VisitProcedureId} CustomerUUid {request.CustomerUUId} SessionUUId {request.SessionUUId} {result.Result.ActionDetails.Error}");
                        return result;
                    }
                    
                    // Only a result with no error and with details saves the context, using the
                    // audit string that carries no visit; a clean result without details returns
                    // with nothing saved.
                    if (result.Result.ActionDetails.HasDetails)
                    {
                        oc.SaveChanges(true, 30, FndAuditHelper.GetAuditStringNoVisit());
                    }
                    return result;
                }
                catch (Exception e)
                {
                    _logger.Instance().Error($"GetReportAsync Exception Exception VisitProcedureUid {request.VisitProcedureId} CustomerUUid {request.CustomerUUId} SessionUUId {request.SessionUUId}", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds the request detail from the current user's login and id, that user's settings and
        /// the chart access utility's restricted visit list as it stands on this instance, then
        /// forwards it with the caller's context.
        /// </summary>
        private async Task<CommandResult<AucCdsmReportResponseDto>> GetReportAsync(AucCdsmGetReportRequestDto request, ObjectContext objectContext)
        {
            var requestDetail = new AucCdsmGetReportRequestDetailDto
            {
                AucCdsmGetReportRequest = request,
                CurrentUser = new cyviRix.Framework.Context.CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                },
                CurrentUserSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId),
                RestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids,
               
            };
            var bff = await _aucCdsmService.GetReportAsync(objectContext, requestDetail);
            return bff;
        }
        
    }   
}
