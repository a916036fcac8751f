/*
 * Returns demographic data for one patient, optionally as of a visit date, through a single GET
 * that forwards to the demographics repository.
 */
using AppService.Core.Models.FND.Demographics;
using AppService.Core.Repositories.FND;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd")]
    [AuthorizeAccessiblePatient]
    public class DemographicsController : PrmControllerBase
    {
        private readonly IFndDemographicsRepository _demographicsRepository;

        public DemographicsController(IFndDemographicsRepository demographicsRepository)
        {
            _demographicsRepository = demographicsRepository;
        }

        /// <summary>
        /// visitDate is optional, and when the query string omits it, null is passed to the
        /// repository. This action also carries a PrmAuthorize attribute naming the demographics
        /// page permission, in addition to the class-level patient attribute.
        /// </summary>
        [Route("demographics")]
        [HttpGet]
        [PrmAuthorize(Permissions = new Permission[] { Permission.cnPageDemographics })]
        public IHttpActionResult GetDemographics(Guid patientId, DateTime? visitDate = null)
        {
            return HandleWithValidationActionResult<FndDemographicsDto>(
                               () => _demographicsRepository.GetDemographics(patientId, visitDate));
        }
    }
}
