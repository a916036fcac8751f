/*
 * Returns the vaccine forecast detail for one patient by asking the forecast repository with a
 * patient id from the query string, and sends the result back as is with Ok.
 */
using System;
using AppService.Core.Repositories.History;
using System.Web.Http;

namespace AppService.WebApi.Controllers.History
{
    public class VaccineForecastController: PrmControllerBase
    {
        private readonly IVaccineForecastRepository _vaccineForecastRepository;

        public VaccineForecastController(IVaccineForecastRepository vaccineForecastRepository)
        {
            _vaccineForecastRepository = vaccineForecastRepository;
        }

        [Route("api/v1/history/vaccineforecast/vaccineforecastdetail/")]
        [HttpGet]
        public IHttpActionResult GetVaccineForecastDetail(Guid patientUid)
        {
            var vaccineForecastDto = _vaccineForecastRepository.FindForecastDetail(patientUid);
            return Ok(vaccineForecastDto);
        }
    }
}
