/*
 * Returns the CDS rules for one patient from the injected IFndPatientCDSRepository, with the
 * class-level AuthorizeAccessiblePatient applied.
 */
using System;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd")]
    [AuthorizeAccessiblePatient]
    public class FndPatientCDSController : PrmControllerBase
    {
        private readonly IFndPatientCDSRepository _FndPatientCDSRepository;
        public FndPatientCDSController(IFndPatientCDSRepository FndPatientCDSRepository)
        {
            this._FndPatientCDSRepository = FndPatientCDSRepository;
        }

        [Route("cds")]
        [HttpGet]
        public IHttpActionResult GetPatientCDSRules(Guid patientId)
        {
            // The result goes straight into Ok, bypassing HandleWithValidationActionResult, so any
            // return value, null included, becomes a 200 response body.
            var model = this._FndPatientCDSRepository.GetPatientCDSRules(patientId);
            return Ok(model);
        }
    }
}
