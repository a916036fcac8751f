/*
 * Fetches external patients for the home dashboard in two ways that call a repository method of
 * one name. One takes a saved filter id from the route, and the other takes a hospital-round
 * request from the POST body. Both calls run synchronously through the base class's validation
 * wrapper.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Repositories.HomeDashboard;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/external-patient")]
    public class HdExternalPatientController : PrmControllerBase
    {
         private readonly IHdExternalPatientRepository hdExternalPatientRepository;

        public HdExternalPatientController(IHdExternalPatientRepository hdExternalPatientRepository)
        {
            this.hdExternalPatientRepository = hdExternalPatientRepository;
        }

        /// <summary>
        /// The guid constraint makes a non-guid segment fail to match this route rather than reach
        /// the action.
        /// </summary>
        [Route("filter/{externalPatientFilterUid:guid}")]
        [HttpGet]
        public IHttpActionResult GetExternalPatients(Guid externalPatientFilterUid)
        {
            return HandleWithValidationActionResult(() => hdExternalPatientRepository.GetExternalPatients(externalPatientFilterUid));
        }

        [Route("filter")]
        [HttpPost]
        public IHttpActionResult GetExternalPatients([FromBody] EDDHospitalRoundRequestDto request)
        {
            return HandleWithValidationActionResult(() => hdExternalPatientRepository.GetExternalPatients(request));
        }
    }
}
