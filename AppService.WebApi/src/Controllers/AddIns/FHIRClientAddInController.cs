/*
 * Serves FHIR client add-in configurations over two GET routes, each filtered by the
 * patientContext and visitContext query flags through SelectFHIRClientConfigurations. The base
 * route passes null for the client ids. The user-setting route reads the current user's settings
 * and passes only the ids of the add-ins stored there.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.AddIn;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using System.Net.Http;
using System.Net.Http.Headers;
using AppService.Core.Models.AppointmentQueue;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Core;

namespace AppService.WebApi.Controllers.AddIns
{
    /// <summary>
    /// API controller to manage fhir client's addIn setting.
    /// </summary>
    [RoutePrefix("api/v1/addin/fhir-clients")]
    public class FHIRClientAddInController : PrmControllerBase
    {
        private readonly IAddInFHIRClientRepository _addInFHIRClientRepository;
        private readonly ISettingRepository _settingRepository;
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="FHIRClientAddInController" /> class.
        /// </summary>
        public FHIRClientAddInController(IAddInFHIRClientRepository addInFHIRClientRepository, ICurrentUserContext currentUserContext, ISettingRepository settingRepository)
        {
            _addInFHIRClientRepository = addInFHIRClientRepository;
            _settingRepository = settingRepository;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Get all clients.
        /// </summary>
        /// <param name="patientContext">Context of patient.</param>
        /// <param name="visitContext">Context of visit.</param>
        [HttpGet]
        [Route("")]
        public IHttpActionResult GetAllClients(bool patientContext, bool visitContext)
        {
            // Passes null where GetUserClients supplies its array of add-in ids.
            return Ok(_addInFHIRClientRepository.SelectFHIRClientConfigurations(patientContext, visitContext, null));
        }

        /// <summary>
        /// Get data via user settings uids.
        /// </summary>
        /// <param name="patientContext">Context of patient.</param>
        /// <param name="visitContext">Context of visit.</param>
        [HttpGet]
        [Route("user-setting")]
        public IHttpActionResult GetUserClients(bool patientContext, bool visitContext)
        {
            var currentUserId = _currentUserContext.CurrentUser.UserId;
            var settings = _settingRepository.GetUserSettings(currentUserId, false, false);            
            // Null settings, a null add-in list or an empty list all skip the repository and fall
            // through to the empty-array response below.
            if (settings != null && settings.FHIRClientAddIns != null && settings.FHIRClientAddIns.Count > 0)
            {
                // Only each add-in's Id is kept, with no de-duplication. For example, a user with
                // two saved add-ins yields a two-element array.
                var fhirClientUids = settings.FHIRClientAddIns.Select(fc => fc.Id).ToArray();
                return Ok(_addInFHIRClientRepository.SelectFHIRClientConfigurations(patientContext, visitContext, fhirClientUids));
            }
            // An empty array still returns 200 OK, so callers get an empty list rather than an
            // error.
            return Ok(new object[0]);
        }
    }
}
