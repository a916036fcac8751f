/*
 * Exposes one GET endpoint that binds barcode fields from the query string, passes them to the
 * repository's ParseBarcode, and returns its result with a 200 response.
 */
using System.Web.Http;
using AppService.Core.Models.History;
using AppService.Core.Repositories.History;

namespace AppService.WebApi.Controllers.History
{
    /// <summary>
    /// Endpoint that turns a scanned vaccine barcode into vaccine details.
    /// </summary>
    public class VaccineAdminController: PrmControllerBase
    {
        private readonly IVaccineAdminRepository _vaccineAdminRepository;

        public VaccineAdminController(IVaccineAdminRepository vaccineAdminRepository)
        {
            _vaccineAdminRepository = vaccineAdminRepository;
        }

        [Route("api/v1/history/vaccineadmin/vaccineinformation/")]
        [HttpGet]
        public IHttpActionResult GetVaccineInformation([FromUri] VaccineBarcodeDto vaccinebarcodeDto)
        {
            // Not wrapped in HandleWithValidationActionResult, so any repository result, null
            // included, goes straight to Ok.
            var vaccineInformation = _vaccineAdminRepository.ParseBarcode(vaccinebarcodeDto);
            return Ok(vaccineInformation);
        }
    }
}
