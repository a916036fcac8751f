/*
 * Serves HTTP endpoints that read and write settings: patient dashboard tiles and configurations,
 * provider, user and EPCS settings, KDB configuration, the inactive-drug search default, sig
 * writer settings, print sets, site settings and selected user settings. Each action hands its
 * work to one injected repository or service and wraps the result in a response. The only shared
 * state is those references plus the current user context, which supplies the caller's id for
 * logging, an ownership check and default user ids. Several actions carry two routes so the same
 * handler answers under an older path and a v1 path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Settings;
using AppService.Core.Models.Site;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Models.Widgets.V1;
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Medication;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Routing;
using FrameworkBO.Server.Interfaces.Site;
using FrameworkBO.Server.Interfaces.UserSettings;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// The attribute sits on the class, so it applies to every action below.
    /// </summary>
    [CacheControl(CachingEnabled = false)]
    public class SettingsController : PrmControllerBase
    {
        private readonly ISettingRepository _settingRepository;
        private readonly IDashboardSettingRepository _dashboardSettingRepository;
        private readonly IDashboardTileRepository _dashboardTileRepository;
        private readonly ISigWriterRepository _sigWriterRepository;
        /// <summary>
        /// Read in three ways: guarded with a try/catch in GetPatientDashboard, null-checked in
        /// PutProviderDashboardSettings, and dereferenced directly in the KDB actions.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ISiteSettingsService _siteSettingsService;
        private readonly ISpecificSettingService _specificSettingService;

        public SettingsController(
            ISettingRepository settingRepository,
            ICurrentUserContext currentUserContext,
            IDashboardSettingRepository dashboardSettingRepository,
            IDashboardTileRepository dashboardTileRepository,
            ISigWriterRepository sigWriterRepository,
            ISiteSettingsService siteSettingsService,
            ISpecificSettingService specificSettingService)
        {
            _settingRepository = settingRepository;
            _currentUserContext = currentUserContext;
            _dashboardSettingRepository = dashboardSettingRepository;
            _dashboardTileRepository = dashboardTileRepository;
            _sigWriterRepository = sigWriterRepository;
            _siteSettingsService = siteSettingsService;
            _specificSettingService = specificSettingService;
        }

        /// <summary>
        /// Both routes reach this action. The guid constraint means a segment that is not a GUID
        /// does not match this route at all.
        /// </summary>
        [Route("api/settings/patientdashboard/{userId:guid}")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "settings/patientdashboard/{userId:guid}")]
        [HttpGet]
        [Obsolete("This was made obsolete with the /patientdashboards/ resource and is no longer used on the client")]
        public IEnumerable<WidgetDescriptorV1Dto> GetPatientDashboard(Guid userId)
        {
            // A warning is logged on every call, so each use of this old route shows up in the
            // logs.
            _logger.Warn("Obsolete route used: api/v1/settings/patientdashboard/{userId:guid}/");

            // The caller's id is used only for the info log below. A null user gives the all-zero
            // GUID string, and any exception while reading the context gives an empty string, so
            // logging can never fail the request.
            string loggedInUserId;
            try
            {
                loggedInUserId = (_currentUserContext.CurrentUser?.UserId ?? Guid.Empty).ToString();
            }
            catch
            {
                loggedInUserId = string.Empty;
            }

            _logger.Info("user id from token is {0}", loggedInUserId);

            // The settings are selected by the userId from the route, not by the logged-in id
            // logged above.
            var dashboardTiles = _dashboardSettingRepository.GetPatientDashboardSettings(userId);
            return dashboardTiles;
        }

        [Route("api/v1/settings/patientdashboards/{userId:guid}")]
        [Route("api/v1/settings/{userId:guid}/patientdashboards")]
        [HttpGet]
        [Obsolete("This was made obsolete with the /patient-dashboards/ resource and is no longer used on the client")]
        public IHttpActionResult GetPatientDashboards(Guid userId)
        {
            _logger.Warn("Obsolete route used: api/v1/settings/patientdashboards/{userId:guid}");

            var dashboardConfigurations = _dashboardSettingRepository.GetPatientDashboardConfiguations(userId);

            return Content(HttpStatusCode.OK, dashboardConfigurations);
        }

        [Route("api/v1/settings/patient-dashboard-tiles/")]
        [HttpGet]
        public NegotiatedContentResult<IEnumerable<TileDescriptorV2Dto>> GetTiles()
        {
            var dashboardTiles = _dashboardTileRepository.GetAvailableTiles();

            return Content(HttpStatusCode.OK, dashboardTiles);
        }

        /// <summary>
        /// This path also has a POST action further down; the HTTP method attribute decides which
        /// one runs.
        /// </summary>
        [Route("api/v1/settings/patient-dashboards/")]
        [HttpGet]
        public NegotiatedContentResult<IEnumerable<PatientDashboardConfigurationV2Dto>> GetPatientDashboardsV2()
        {
            var dashboardConfigurations = _dashboardSettingRepository.GetPatientDashboardConfigurationsV2();

            return Content(HttpStatusCode.OK, dashboardConfigurations);
        }

        /// <summary>
        /// Private, so Web API does not expose it as an action even though it shares a name with a
        /// public one. The phone, tablet and desktop routes all go through it with their
        /// DeviceType.
        /// </summary>
        private IEnumerable<PatientDashboardDeviceConfigurationV2Dto> GetPatientDashboardsV2(DeviceType deviceType)
        {
            var dashboardConfigurations = _dashboardSettingRepository.GetPatientDashboardConfigurationsV2(deviceType);
            return dashboardConfigurations;
        }

        [Route("api/v1/settings/patient-dashboards/phone/")]
        [HttpGet]
        public NegotiatedContentResult<IEnumerable<PatientDashboardDeviceConfigurationV2Dto>> GetPhonePatientDashboardsV2()
        {
            var list = GetPatientDashboardsV2(DeviceType.Phone);

            return Content(HttpStatusCode.OK, list);
        }

        [Route("api/v1/settings/patient-dashboards/tablet/")]
        [HttpGet]
        public NegotiatedContentResult<IEnumerable<PatientDashboardDeviceConfigurationV2Dto>> GetTabletPatientDashboardsV2()
        {
            var list = GetPatientDashboardsV2(DeviceType.Tablet);

            return Content(HttpStatusCode.OK, list);
        }

        [Route("api/v1/settings/patient-dashboards/desktop/")]
        [HttpGet]
        public NegotiatedContentResult<IEnumerable<PatientDashboardDeviceConfigurationV2Dto>> GetDesktopPatientDashboardsV2()
        {
            var list = GetPatientDashboardsV2(DeviceType.Desktop);

            return Content(HttpStatusCode.OK, list);
        }

        /// <summary>
        /// Creating a configuration requires the EditDashboards permission through NewPermissions.
        /// The command goes to the repository with no device type added here.
        /// </summary>
        [Route("api/v1/settings/patient-dashboards/")]
        [HttpPost]
        [PrmAuthorize(NewPermissions = new[] { Permission.EditDashboards })]
        public NegotiatedContentResult<PatientDashboardConfigurationV2Dto> PostPhonePatientDashboardsV2(CreatePatientDashboardConfigurationV2Command command)
        {
            // Whatever HandleWithValidation returns is sent with status 200.
            var dashboardConfiguration = HandleWithValidation(() => _dashboardSettingRepository.CreatePatientDashboardConfigurationsV2(command));
            return Content(HttpStatusCode.OK, dashboardConfiguration);
        }

        [Route("api/v1/settings/patient-dashboards/{configId:guid}")]
        [HttpPut]
        [PrmAuthorize(ModifyPermissions = new[] { Permission.EditDashboards })]
        public NegotiatedContentResult<PatientDashboardConfigurationV2Dto> PutPhonePatientDashboardsV2(Guid configId, UpdatePatientDashboardConfigurationV2Command command)
        {
            var dashboardConfiguration = HandleWithValidation(() =>
            {
                // The route's configId is written into the command inside the lambda before the
                // update. A different Id in the body is therefore overwritten, and the URL decides
                // which configuration changes.
                command.Id = configId;
                return _dashboardSettingRepository.UpdatePatientDashboardConfigurationsV2(command);
            });
            return Content(HttpStatusCode.OK, dashboardConfiguration);
        }

        [Route("api/v1/settings/patient-dashboards/{configId:guid}")]
        [HttpDelete]
        [PrmAuthorize(DeletePermissions = new[] { Permission.EditDashboards })]
        public StatusCodeResult DeletePhonePatientDashboardsV2(Guid configId)
        {
            var configurationResult = _dashboardSettingRepository.DeletePatientDashboardConfigurationsV2(configId);

            // Only two outcomes exist: 200 when the repository reports success, and 500 for any
            // failure. A missing configId does not get a separate status here.
            return StatusCode(configurationResult.IsSuccess ? HttpStatusCode.OK : HttpStatusCode.InternalServerError);
        }
        
        [Route("api/settings/providersettings/{userId:guid}")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl+"settings/providersettings/{userId:guid}")]
        [HttpGet]
        public IHttpActionResult GetProviderSettings(Guid userId)
        {
            var providerSettings = _settingRepository.GetProviderSettings(userId);

            return Ok(providerSettings);
        }
        
        [Route("api/settings/providersettings/{userId:guid}")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "settings/providersettings/{userId:guid}")]
        [HttpPut]
        public IHttpActionResult PutProviderDashboardSettings(Guid userId, ProviderSettingsDto settings)
        {
            // The route userId must match the signed-in user. When there is no current user, or
            // another user's id is given, the request gets a 400 and nothing is saved. The GET
            // above makes no such check.
            if (_currentUserContext.CurrentUser == null || userId != _currentUserContext.CurrentUser.UserId)
                return BadRequest("Cannot save dashboard settings for different user");

            return HandleWithValidationActionResult(() => _settingRepository.SaveProviderSettings(userId, settings));
        }

        [Route("api/settings/providerdashboard/{userId:guid}")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "settings/providerdashboard/{userId:guid}")]
        [HttpGet]
        [Obsolete("Use GetProviderSettings()")]
        public IHttpActionResult GetProviderDashboardSettings(Guid userId)
        {
            var settings = _settingRepository.GetProviderSettings(userId);

            // Takes the first non-null device entry, in the order phone, tablet, desktop. For
            // example, with phone null and tablet set, the tablet's dashboard settings are
            // returned even if desktop also has some.
            var deviceSettings = settings.PhoneSettings ?? settings.TabletSettings ?? settings.DesktopSettings;

            // When the chosen device entry has no dashboard settings, the result is 404. Later
            // devices are not tried.
            if (deviceSettings?.DashboardSettings != null)
            {
                return Ok(deviceSettings.DashboardSettings);
            }

            return NotFound();
        }

        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "settings/usersettings/{userId:guid}")]
        [Obsolete("Use GetProviderSettings()")]
        [HttpGet]
        public CurrentUserSettingsDto GetUserSettings(Guid userId)
        {
            return _settingRepository.GetUserSettings(userId);
        }

        [Route("api/settings/providersettings/{userId:guid}/epcs/{siteId:guid}")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "settings/providersettings/{userId:guid}/epcs/{siteId:guid}")]
        [HttpGet]
        public ProviderEpcsSettingsDto GetProviderEpcsSettings(Guid userId, Guid siteId)
        {
            return _settingRepository.GetProviderEpcsSettings(userId, siteId);
        }

        [Route("api/v1/settings/kdbconfiguration")]
        [HttpGet]
        public IHttpActionResult GetKdbConfiguration(Guid? userId = null, Guid? renderingProviderId = null, Guid? billingProviderId = null)
        {
            // When userId is absent from the query string, the current user's id is used instead.
            // For example, ?renderingProviderId=X alone looks up the caller's settings for
            // provider X. Null provider ids are passed through unchanged.
            var kdbSettings = _settingRepository.GetKdbConfigSetting(userId ?? _currentUserContext.CurrentUser.UserId, renderingProviderId, billingProviderId);
            return Ok(kdbSettings);
        }

        [Route("api/v1/settings/kdbconfiguration-visit")]
        [HttpGet]
        public IHttpActionResult GetKdbConfigurationByVisit(Guid? userId = null, Guid? visitId = null)
        {
            // Same user fallback as above, but this calls the overload that takes a visit id
            // instead of provider ids.
            var kdbSettings = _settingRepository.GetKdbConfigSetting(userId ?? _currentUserContext.CurrentUser.UserId, visitId);
            return Ok(kdbSettings);
        }

        [Route("api/v1/settings/drug-search-include-inactive")]
        [HttpGet]
        public IHttpActionResult GetDefaultDrugSearchIncludeInactive(Guid? providerId = null)
        {
            // The providerId is handed over as given, including null; any default is decided by
            // the repository.
            var includeInactive = _settingRepository.GetDefaultDrugSearchIncludeInactive(providerId);
            return Ok(includeInactive);
        }

        [Route("api/v1/settings/sigwriter-list-settings")]
        [Obsolete("Use GetSigwriterSettings()")]
        [HttpGet]
        public NegotiatedContentResult<SigWriterSettingsDto> GetSigwriterListSettings()
        {
            var sigWriterSettings = _sigWriterRepository.GetSigWriterListSettings();
            return Content(HttpStatusCode.OK, sigWriterSettings);
        }

        [Route("api/v1/settings/sigwriter-settings")]
        [HttpGet]
        public NegotiatedContentResult<SigWriterSettingsDto> GetSigwriterSettings()
        {
            var sigWriterSettings = _sigWriterRepository.GetSigWriterSettings();
            return Content(HttpStatusCode.OK, sigWriterSettings);
        }

        [Route("api/v1/settings/user-settings/print-set")]
        [HttpPut]
        public IHttpActionResult PutPrintSetUserSettings([FromBody] PrintSetDto printSet)
        {
            // The print set comes from the request body, and no user id is taken from the route.
            return HandleWithValidationActionResult(() => _settingRepository.UpdatePrintSetUserSetting(printSet));
        }
        
        [HttpGet]
        [Route("api/v1/settings/site-settings")]
        public async Task<IHttpActionResult> GetSiteSettingsAsync()
        {
            // This is the only action here that awaits its service call, so the request thread is
            // freed while site settings load.
            var siteSettings = await _siteSettingsService.GetSiteSettingsAsync();
            return Ok(siteSettings);
        }

        /// <summary>
        /// This is a POST even though it reads settings. The setting ids arrive as a JSON array in
        /// the body, while ignoreCache and loginInitialLoad, as simple types, bind from the query
        /// string and default to false.
        /// </summary>
        [Route("api/v1/settings/user-settings")]
        [HttpPost]
        public IHttpActionResult GetSpecifiedUserSettings([FromBody] Guid[] settingIds, bool ignoreCache = false, bool loginInitialLoad = false)
        {
            return HandleWithValidationActionResult(() => _specificSettingService.GetSettings(settingIds, ignoreCache, loginInitialLoad));
        }
    }
}
