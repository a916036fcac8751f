/*
 * Forwards time frame input to the time frame repository through two POST routes on one patient
 * and visit. The controller keeps no state of its own, and each call runs inside
 * HandleWithValidationActionResult.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Common;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/timeframe")]
    [AuthorizeAccessiblePatient]
    public class FndTimeFrameController : PrmControllerBase
    {
        private readonly IFndTimeFrameRepository _fndTimeFrameRepository;

        public FndTimeFrameController(IFndTimeFrameRepository fndTimeFrameRepository)
        {
            _fndTimeFrameRepository = fndTimeFrameRepository;
        }

        /// <summary>
        /// Both routes read the same TimeFrameInputDto from the body. This one also passes the
        /// URL's patient and visit ids, while the nonpatient route below passes only the input.
        /// </summary>
        [HttpPost]
        [Route("patient")]
        public IHttpActionResult PatientTimeFrame(Guid patientId, Guid visitId, [FromBody] TimeFrameInputDto inDto)
        {
            return HandleWithValidationActionResult(() => _fndTimeFrameRepository.PatientTimeFrame(patientId, visitId, inDto));
        }

        [HttpPost]
        [Route("nonpatient")]
        public IHttpActionResult NonPatientTimeFrame(Guid patientId, Guid visitId, [FromBody] TimeFrameInputDto inDto)
        {
            return HandleWithValidationActionResult(() => _fndTimeFrameRepository.NonPatientTimeFrame(inDto));
        }
    }
}
