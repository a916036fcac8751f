using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Common;
using AppService.Core.Models.Providers;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Provider Controller Class
    /// </summary>
    public class ProviderController : PrmControllerBase
    {
        /// <summary>
        /// Every action delegates to this repository without reshaping the result.
        /// </summary>
        private readonly IProviderRepository _providerRepository;

        /// <summary>
        /// Provider Constructor
        /// </summary>
        /// <param name="providerRepository">providerRepository</param>
        public ProviderController(IProviderRepository providerRepository)
        {
            _providerRepository = providerRepository;
        }

        /// <summary>
        /// Rest api to retrieve provider data based on provider search parameters
        /// </summary>
        /// <param name="searchDto">Provider search parameters</param>
        /// <returns>the Refiner criteria searched.</returns>
        /// <response code="200">Provider data retrieved</response>
        [Route("api/v1/provider")]
        [HttpGet]
        public ProviderDto Get([FromUri]ProviderSearchDto searchDto)
        {
            // A missing query string can bind searchDto as null, and it is passed on unchecked.
            return _providerRepository.Get(searchDto);
        }

        /// <summary>
        /// Rest api to retrieve provider data based on personUid
        /// </summary>
        /// <param name="providerId">providerId</param>
        /// <returns>The particular provider dto</returns>
        /// <response code="200">Provider data retrieved</response>
        [Route("api/v1/provider/{providerId:Guid}")]
        [HttpGet]
        public ProviderDto GetProviderById(Guid providerId)
        {
            // The guid route constraint means a malformed id gives no match (404) rather than
            // reaching this code.
            var searchDto = new ProviderSearchDto { PersonUid = providerId };
            // This reuses the general search with only PersonUid set, so any other search fields
            // stay at their defaults.
            return _providerRepository.Get(searchDto);
        }

        /// <summary>
        /// Rest api to retrieve all providers
        /// </summary>
        /// <returns>List of providers dto</returns>
        /// <response code="200">Provider data retrieved</response>
        [Route("api/v1/providers")]
        [HttpGet]
        public IHttpActionResult GetAll()
        {
            // Unlike the validation-wrapped actions, any exception thrown by the repository here
            // propagates unchanged.
            var result = _providerRepository.GetAll();
            return Ok(result);
        }

        /// <summary>
        /// Rest api to retrieve all internal providers
        /// </summary>
        /// <returns>List of internal providers dto</returns>
        /// <response code="200">Internal provider data retrieved</response>
        [Route("api/v1/providersInternal")]
        [HttpGet]
        public IHttpActionResult GetInternal()
        {
            var result = _providerRepository.GetInternal();
            return Ok(result);
        }

        /// <summary>
        /// Rest api to retrieve all providers
        /// </summary>
        /// <param name="searchDto">provider search details</param>
        /// <returns>List of providers dto</returns>
        /// <response code="200">signature data retrieved</response>
        [Route("api/v1/providersignature")]
        [HttpGet]
        public IHttpActionResult GetSignature([FromUri]ProviderSearchDto searchDto)
        {
            var result = _providerRepository.GetSignature(searchDto);
            return Ok(result);
        }

        /// <summary>
        /// Rest api to retrieve provider name based on provider uid
        /// </summary>
        /// <param name="providerUid">Provider identifier</param>
        /// <returns>Provider Name</returns>
        /// <response code="200">Provider Name retrieved</response>
        [Route("api/v1/providername/{providerUid}")]
        [HttpGet]
        public IHttpActionResult GetProviderName(Guid providerUid)
        {
            // The route has no guid constraint, so a malformed uid fails during model binding
            // rather than in route matching.
            var result = _providerRepository.GetProviderName(providerUid);
            return Ok(result);
        }

        /// <summary>
        /// List all supervisors for a given providerId, can only be used with a PRM web token.
        /// </summary>
        /// <param name="providerId"></param>
        /// <returns>List of supervisors linked by ID from the legacy system</returns>
        /// <response code="200">Provider supervisor data retrieved or an empty list of no results</response>
        [Route("api/v1/provider/{providerId:Guid}/supervisors")]
        [HttpGet]
        public IHttpActionResult GetProviderSupervisors(Guid providerId)
        {
            // The wrapper turns a failed command into a 400; the summary says an empty list is
            // returned when nothing is found.
            return HandleWithValidationActionResult(() => _providerRepository.GetProviderSupervisorList(providerId));
        }

        /// <summary>
        /// List provider signing signature details
        /// </summary>
        /// <returns>List of provider signature dto</returns> ///
        /// <response code="200">Provider Signature Details</response>
        [Route("api/v1/provider/signing-signature")]
        [HttpGet]
        public IHttpActionResult GetCurrentProviderSigningSignature()
        {
            // No parameters are taken; the provider is resolved inside the repository from the
            // request context.
            return HandleWithValidationActionResult(() => _providerRepository.GetCurrentProviderSigningSignature());
        }

        /// <summary>
        /// Gets whether the current provider is a licensed CCM/CPO professional
        /// </summary>
        /// <returns>True if the provider is licensed</returns>
        /// <response code="200">Provider Licensing Details</response>
        [Route("api/v1/provider/licensed-ccm-cpo-professional/")]
        [HttpGet]
        public IHttpActionResult GetProviderCCMCPOLicensing()
        {
            // This returns a boolean payload through the same validation wrapper as the other
            // command-based actions.
            return HandleWithValidationActionResult(() => _providerRepository.GetProviderCCMCPOLicensing());
        }

        /// <summary>
        /// List the default supervisor ID based on system parameters.
        /// </summary>
        /// <param name="linkSupervisorDto">Criteria to determine the default supervisor</param>
        /// <returns>Supervisor Auto link ID</returns>
        /// <response code="200">Provider default supervisor retrieved</response>
        [Route("api/v1/provider/default-supervisor")]
        [HttpGet]
        public IHttpActionResult GetDefaultSupervisor([FromUri]LinkSupervisorDto linkSupervisorDto)
        {
            // The criteria come from the query string and may bind as null when none are given.
            return HandleWithValidationActionResult(() => _providerRepository.GetAutoLinkSupervisor(linkSupervisorDto));
        }
    }
}
