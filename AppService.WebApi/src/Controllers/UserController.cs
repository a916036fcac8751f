using System;
using System.Web.Http;
using AppService.Core.Models.Users;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces.Security;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Provides methods for various aspects of working with user entities
    /// </summary>
    [RoutePrefix("api/v1/users")]
    public class UserController : PrmControllerBase
    {
        private readonly ISettingRepository _settingRepository;
        private readonly IVersionService _versionService;
        private readonly ISecurityService _securityService;
        private readonly ICurrentUserContext _currentUserContext;

        public UserController(ISettingRepository settingRepository,
                              IVersionService versionService,
                              ISecurityService securityService,
                              ICurrentUserContext currentUserContext)
        {
            _settingRepository = settingRepository;
            _versionService = versionService;
            _securityService = securityService;
            _currentUserContext = currentUserContext;
        }
        
        /// <summary>
        /// Performs a series of actions that are useful to bootstrap the user's environment. 
        /// This includes, but is not limited to, pre-loading data from the database for all expected Get requests.
        /// </summary>
        /// <returns>A copy of the user's information that was handled.</returns>
        /// <response code="200">Action successfully performed</response>
        /// <response code="400">Unexpected exception occurred</response>
        [Route("init")]
        [HttpPost]
        public IHttpActionResult InitializeUser()
        {
            // The user id always comes from the authenticated context, never from the request, so
            // a client can only initialise itself.
            var uid = _currentUserContext.CurrentUser.UserId;

            // Preload data that can be used as variables for all other WebAPI calls.
            _settingRepository.GetUserSettings(uid, true, true);
            // This call loads the product versions for the service type; its return value is
            // discarded, so only its side effects matter.
            _versionService.GetProductVersions(typeof(DralanoWebApiService));
            // Access control is cached here so that later permission checks for this user can use
            // it.
            _securityService.LoadAndCacheAccessControl(uid);

            // Only the user id is echoed back; the preloaded data is not part of the response.
            var dto = new InitializedUserDto()
                      {
                          UserId = uid,
                      };

            return Ok(dto);
        }
    }
}
