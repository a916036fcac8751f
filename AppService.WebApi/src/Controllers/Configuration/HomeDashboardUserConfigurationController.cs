/*
 * Reads and saves home dashboard configuration records. Two GET actions share one route: one looks
 * a record up by its own Id, and the other by the current user plus an instance id and a type id.
 * The POST save stamps the logged-in user's id onto the DTO before handing it to the repository,
 * so the stored record carries the caller's identity whatever the body said.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces.Configuration;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/home-dashboard")]
    public class HomeDashboardUserConfigurationController : PrmControllerBase
    {
        private readonly IHomeDashboardUserConfigurationRepository _homeDashboardUserConfigurationRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public HomeDashboardUserConfigurationController(IHomeDashboardUserConfigurationRepository homeDashboardUserConfigurationRepository, ICurrentUserContext currentUserContext)
        {
            _homeDashboardUserConfigurationRepository = homeDashboardUserConfigurationRepository;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Both GET actions use the same route, so Web API chooses between them by the query
        /// parameters present: ?Id=... binds here, and ?instanceId=...&amp;typeId=... binds the
        /// overload below.
        /// </summary>
        [HttpGet]
        [Route("configuration")]
        public IHttpActionResult GetContent(Guid Id)
        {
            return HandleWithValidationActionResult(() => _homeDashboardUserConfigurationRepository.Get(Id));
        }

        [HttpGet]
        [Route("configuration")]
        public IHttpActionResult GetContent(Guid instanceId, Guid typeId, bool? isPrimaryControl)
        {
            // The user comes from the request context, never from the query. An omitted or null
            // isPrimaryControl is sent as true.
            return HandleWithValidationActionResult(() => _homeDashboardUserConfigurationRepository
                .Get(_currentUserContext.CurrentUser.UserId, instanceId, typeId, isPrimaryControl ?? true));
        }

        [Route("configuration")]
        [HttpPost]
        public IHttpActionResult SaveContent([FromBody] HomeDashboardUserConfigurationDto request)
        {
            // Overwrites any UserId the client sent. A missing body leaves request null, and this
            // line throws before the handler runs.
            request.UserId = _currentUserContext.CurrentUser.UserId;
            return HandleWithValidationActionResult(() => _homeDashboardUserConfigurationRepository.Save(request));
        }
    }
}
