/*
 * Patient-portal endpoints that read and register a person's identity record. Both actions first
 * ask IResponsiblePartyValidationService whether the current user may act for personId. If not,
 * they return 403 before the repository is reached. Reads await the repository and return its
 * value with 200. Registration is run through HandleWithValidationActionResult from the base
 * hierarchy, which produces the action result.
 */
using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Repositories.Identity;
using AppService.Core.Services.Security;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.PatientControllers
{
    [RoutePrefix("api/patient/v1/identity")]
    public class PatientIdentityController : PatientPortalControllerBase
    {
        readonly IPatientIdentityRepository          _patientIdentityRepository;
        readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

        public PatientIdentityController(IPatientIdentityRepository patientIdentityRepository, IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _patientIdentityRepository          = patientIdentityRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }

        [Route("person/{personId}")]
        [HttpGet]
        public async System.Threading.Tasks.Task<IHttpActionResult> Get(Guid personId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(personId))
            {
                return this.StatusCode(HttpStatusCode.Forbidden);
            }

            // There is no not-found branch; a null verification still goes out with 200.
            var verification = await _patientIdentityRepository.GetPersonIdentityByPersonId(personId);

            return Ok(verification);
        }

        [Route("person/{personId}/register")]
        [HttpPost]
        public async System.Threading.Tasks.Task<IHttpActionResult> RegisterPatient(Guid personId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(personId))
            {
                return this.StatusCode(HttpStatusCode.Forbidden);
            }

            // The lambda defers the repository call, so the helper controls when it runs and how
            // its outcome becomes a response.
            return await this.HandleWithValidationActionResult(() =>
                                                                   _patientIdentityRepository.RegisterPersonIdentity(personId));
        }
    }
}
