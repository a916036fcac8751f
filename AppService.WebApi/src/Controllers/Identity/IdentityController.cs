/*
 * Holds two Web API controllers that do no work of their own: each action forwards route, query or
 * body values to an injected repository or service. IdentityController registers people as users,
 * portal users and facility users, and also handles FHIR licensing, SMART launch URLs, revoke URLs
 * and per-person reset. MFAController covers multi-factor access tokens, user checks, reset and
 * delete. Most actions go through the base-class validation handler, which runs the call and
 * builds the response; IsLicensedForFHIR instead returns its value directly inside Ok.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Identity;
using AppService.Core.Security;
using AppService.Core.Services.IMO;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Identity;

namespace AppService.WebApi.Controllers.Identity
{
    [RoutePrefix("api/v1/identity")]
    public class IdentityController : PrmControllerBase
    {
        private readonly IIdentityRepository _identityRepository;
        private readonly IFhirSmartLaunchService _fhirSmartLaunchService;
        private readonly IFhirRegistrationService _fhirRegistrationService;
        private readonly IFhirPersonRegistrationService _fhirPersonRegistrationService;
        /// <summary>
        /// All four dependencies arrive through the constructor, and the controller keeps no
        /// per-request state of its own.
        /// </summary>
        public IdentityController(IIdentityRepository identityRepository, IFhirSmartLaunchService fhirSmartLaunchService, IFhirRegistrationService fhirRegistrationService, IFhirPersonRegistrationService fhirPersonRegistrationService)
        {
            _identityRepository = identityRepository;
            _fhirSmartLaunchService = fhirSmartLaunchService;
            _fhirRegistrationService = fhirRegistrationService;
            _fhirPersonRegistrationService = fhirPersonRegistrationService;
        }


        [Route("register/person/{personId}")]
        [HttpPost]
        public Task<IHttpActionResult> RegisterPerson(Guid personId)
        {
            return HandleWithValidationActionResult(() =>
                _identityRepository.RegisterFhirPrmUser(personId));
        }

        [Route("register/person-portal/{personId}")]
        [HttpPost]
        public Task<IHttpActionResult> RegisterPortalUser(Guid personId,[FromUri]bool isPatient)
        {
            return HandleWithValidationActionResult(() =>
                _identityRepository.RegisterPortalUser(personId,isPatient));
        }

        [Route("register/person-facility/{personId}")]
        [HttpPost]
        public Task<IHttpActionResult> RegisterFacilityUser(Guid personId, [FromUri]bool isUser)
        {
            return HandleWithValidationActionResult(() =>
                _identityRepository.RegisterFacilityUser(personId, isUser));
        }

        [Route("fhir/licensed")]
        [HttpGet]
        public IHttpActionResult IsLicensedForFHIR()
        {
            return Ok(_fhirRegistrationService.IsLicensedForFhir());
        }

        [Route("fhir/launch")]
        [HttpGet]
        public Task<IHttpActionResult> CallSmartFhirClient(string addInId, string patientUId = null, string visitUId = null)
        {
            return HandleWithValidationActionResult(() =>
                _fhirSmartLaunchService.GetSmartFhirLaunchUrl(addInId, patientUId, visitUId));
        }

        [Route("fhir/revoke")]
        [HttpGet]
        public Task<IHttpActionResult> GetFhirUserRevokeUrl()
        {
            return HandleWithValidationActionResult(() =>
                _fhirPersonRegistrationService.GetFhirUserRevokeUrl());
        }

        [Route("reset/{personId}")]
        [HttpGet]
        public Task<IHttpActionResult> GetFhirUserReset(Guid personId)
        {
            return HandleWithValidationActionResult(() =>
                _fhirPersonRegistrationService.GetFhirUserReset(personId));
        }


    }



    [RoutePrefix("api/v1/mfa")]
    public class MFAController : PrmControllerBase
    {
        private readonly IMFARepository _iMFARepository;
        private readonly cyviRix.FrameworkBO.Interfaces.IAppServerDbContext _dbContextProvider;
        private readonly AppService.Core.Services.Users.ICurrentUserContext _currentUserContext;

        public MFAController(IMFARepository iMFARepository, cyviRix.FrameworkBO.Interfaces.IAppServerDbContext dbContextProvider, AppService.Core.Services.Users.ICurrentUserContext currentUserContext)
        {
            _iMFARepository = iMFARepository;
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        [Route("accesstoken")]
        [HttpGet]
        public Task<IHttpActionResult> GetAccessToken()
        {
            return HandleWithValidationActionResult(() =>_iMFARepository.GetAccessToken());
        }

        [Route("checkusermfa")]
        [HttpPost]
        public Task<IHttpActionResult> MFACheckUser([FromBody]AppService.Core.Models.Identity.MFARequestDto mFARequestDto)
        {
            return HandleWithValidationActionResult(() => _iMFARepository.MFACheckUser(mFARequestDto));
        }

        /// <summary>
        /// The template names the segment personUid while the parameter is PersonUid. Web API
        /// matches route values to parameter names without regard to case, so the value still
        /// binds; the delete route below relies on the same matching.
        /// </summary>
        [Route("{personUid}/reset")]
        [HttpPost]
        public Task<IHttpActionResult> ResetMFA(string PersonUid)
        {
            return HandleWithValidationActionResult(() => _iMFARepository.ResetMFA(PersonUid));
        }

        [Route("{personUid}")]
        [HttpDelete]
        public Task<IHttpActionResult> DeleteMFA(string PersonUid)
        {
            return HandleWithValidationActionResult(() => _iMFARepository.DeleteMFA(PersonUid));
        }
    }
}
