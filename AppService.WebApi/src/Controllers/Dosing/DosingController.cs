/*
 * Serves read-only dosing data under api/v1, passing each request to the injected dose-range
 * service. The two query-bound endpoints first run base-class validation helpers, and both of
 * those helpers receive a shared default DTO. The two visit and patient endpoints take a route
 * GUID and return the service result directly with Ok. The variable-range endpoint gets no default
 * DTO.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Dosing;
using AppService.Core.Services.Dosing;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers.Dosing
{
    [RoutePrefix("api/v1")]
    public class DosingController : PrmControllerBase
    {
        private readonly IDoseRangeService _doseRangeService;

        /// <summary>
        /// These static instances are shared by every request, so whatever the validation helpers
        /// do with them must leave them unchanged.
        /// </summary>
        private static readonly DoseRangeInfoInputDto DefaultInfoInputDto = new DoseRangeInfoInputDto();
        private static readonly DosingDetailsInputDto DefaultDosingDetailsInputDto = new DosingDetailsInputDto();

        public DosingController(IDoseRangeService doseRangeService)
        {
            _doseRangeService = doseRangeService;
        }

        [Route("dose-range-info")]
        [HttpGet]
        public IHttpActionResult GetDoseRangeInfo([FromUri] DoseRangeInfoInputDto inputDto)
        {
            ValidateIfNull(inputDto, DefaultInfoInputDto);
            // The service call runs inside the base-class handler, which builds the HTTP response,
            // so the method does not wrap the result in Ok itself.
            return HandleWithValidationActionResult(() => _doseRangeService.GetDoseRangeInformation(inputDto));
        }

        [Route("visits/{visitId:guid}/dosing-details")]
        [HttpGet]
        public IHttpActionResult GetDosingDetailsForVisit(Guid visitId)
        {
            var dosingDetails = _doseRangeService.GetPatientDosingDetailsForVisit(visitId);

            return Ok(dosingDetails);
        }

        [Route("patients/{patientId:guid}/dosing-details")]
        [HttpGet]
        public IHttpActionResult GetDosingDetailsByPatient(Guid patientId)
        {
            var dosingDetails = _doseRangeService.GetPatientDosingDetails(patientId);

            return Ok(dosingDetails);
        }

        [Route("dosing-details")]
        [HttpGet]
        public IHttpActionResult GetComprehensiveDosingDetails([FromUri] DosingDetailsInputDto input)
        {
            // A true return means the helper has already produced the response to send, and the
            // service is not called.
            if (IsParameterInvalid(input, out var actionResult, DefaultDosingDetailsInputDto)) return actionResult;

            var dosingDetails = _doseRangeService.GetComprehensiveDosingDetails(input);

            return Ok(dosingDetails);
        }

        [Route("variable-dose-ranges")]
        [HttpGet]
        public IHttpActionResult GetVariableDoseRanges([FromUri] VariableDoseRangesInputDto inputDto)
        {
            // Unlike the dose-range info endpoint, no default instance is passed here.
            ValidateIfNull(inputDto);
            return HandleWithValidationActionResult(() => _doseRangeService.GetVariableDoseRanges(inputDto));
        }
    }
}
