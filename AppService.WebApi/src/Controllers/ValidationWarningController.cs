using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using AppService.Core.Services.ValidationWarnings;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Validation Warning Controller
    /// </summary>
    public class ValidationWarningController : PrmControllerBase
    {
        private readonly IValidationWarningService _validationWarningService;

        public ValidationWarningController(IValidationWarningService validationWarningService)
        {
            _validationWarningService = validationWarningService;
        }

        /// <summary>
        /// Check if the specified provider is excluded from the patient's insurance
        /// </summary>
        /// <param name="providerId">Provider ID</param>
        /// <param name="patientId">Patient ID</param>
        /// <param name="accountId">Account ID</param>
        /// <returns>if the provider is excluded from the insurance</returns>
        /// <response code="200">validation result</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [HttpGet]
        [Route("api/v1/warnings/insurance-exclusion")]
        public IHttpActionResult CheckProviderInsuranceExclusion([Required]Guid providerId, [Required]Guid patientId,
                                                                 Guid? accountId = null)
        {
            // A missing accountId is passed as null, and the service decides what an absent
            // account means.
            return Ok(_validationWarningService.CheckProviderExclusion(providerId, patientId, accountId));
        }

        /// <summary>
        /// Check if the time range is in the calendar's office hours (end date is optional)
        /// </summary>
        /// <param name="calendarId">Calendar ID</param>
        /// <param name="startDate">Start date (or start time of used on its own)</param>
        /// <param name="endDate">End date (or end time if used on its own)</param>
        /// <returns>if the time range is in office hours</returns>
        /// <response code="200">validation result</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [HttpGet]
        [Route("api/v1/warnings/office-hours")]
        public IHttpActionResult CheckDatesInOfficeHours([Required]Guid calendarId, [Required]DateTime startDate,
                                                         [Required]DateTime endDate)
        {
            // Both dates are marked Required even though the summary calls the end date optional.
            // The dates are passed through without any check that start comes before end.
            return Ok(_validationWarningService.CheckInOfficeHours(calendarId, startDate, endDate));
        }
    }
}
