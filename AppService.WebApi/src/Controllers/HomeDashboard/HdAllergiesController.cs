/*
 * Returns a patient's allergy list for the home dashboard. The patient id is bound from the route
 * prefix, and AuthorizeAccessiblePatient gates access.
 */
using System;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/hd")]
    [AuthorizeAccessiblePatient]
    public class HdAllergiesController: PrmControllerBase
    {
        private readonly IFndAllergiesRepository _fndAllergiesRepository;

        public HdAllergiesController(IFndAllergiesRepository fndAllergiesRepository)
        {
            _fndAllergiesRepository = fndAllergiesRepository;
        }
        
        [HttpGet]
        [Route("allergies")]
        public IHttpActionResult GetAllergies(Guid patientId)
        {
            // The result goes straight to Ok without the base class's validation wrapper, and the
            // second identifier is Guid.Empty.
            return Ok(_fndAllergiesRepository.GetAllergies(patientId, Guid.Empty));
        }
    }
}
