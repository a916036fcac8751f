/*
 * Serves calendar data over HTTP: a day's appointments, a day's template slots, the open
 * appointment slots in a two-week window, and a default calendar for the current user. The first
 * three actions check ModelState and the required values before calling a repository, and
 * otherwise send a BadRequest carrying the ModelState errors. The last action passes its work to
 * the base class's HandleWithValidationActionResult. The two repository fields, set once in the
 * constructor, are the only state the actions share, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Calendars;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Core;
using AppService.WebApi.Http;
using System.Web.Http.Description;
using AppService.Core.Security;
using AppService.Core.Models.Security;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Controller providing calendar information for calendars
    /// </summary>
    public class CalendarController : PrmControllerBase
    {

        /// <summary>
        /// Used only by the appointments-by-date action.
        /// </summary>
        private readonly IAppointmentRepository _appointmentRepository;
        /// <summary>
        /// Used by the day-template, open-slot and default-calendar actions.
        /// </summary>
        private readonly ICalendarRepository _calendarRepository;

        /// <summary>
        /// CalendarController constructor
        /// </summary>
        public CalendarController(IAppointmentRepository appointmentRepository, ICalendarRepository calendarRepository)
        {
            _appointmentRepository = appointmentRepository;
            _calendarRepository = calendarRepository;
        }

        /// <summary>
        /// Retrieves appointments for the specified calendar identifier.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="date"></param>
        /// <param name="offsetMinutes"></param>
        /// <returns></returns>
        [Route("api/calendars/{id:guid}/appointments")]
        [Route("api/v1/calendars/{id:guid}/appointments")]
        [HttpGet]
        public IHttpActionResult GetAppointmentsByCalendarForDate(Guid id, [FromUri, Required] DateTime? date, [Required] int? offsetMinutes)
        {
            // Both parameters are nullable, so a missing query value binds as null instead of
            // failing to bind. The HasValue checks also guard the .Value calls below.
            if (ModelState.IsValid && date.HasValue && offsetMinutes.HasValue)
            {
                IList<AppointmentDto> appointments = _appointmentRepository.GetAppointmentsByCalendarId(id, date.Value, offsetMinutes.Value);

                return Ok(appointments).WithMaxAgeMinutes(10);
            }

            return BadRequest(ModelState);
        }

        /// <summary>
        /// Retrieves the default template slots for a given calendar and date.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        [Route("api/calendars/{id:guid}/daytemplate")]
        [Route("api/v1/calendars/{id:guid}/daytemplate")]
        [HttpGet]
        public IEnumerable<CalendarTemplateDaySlotDto> GetDayTemplateByCalendarForDate(Guid id, [FromUri, Required]DateTime? date)
        {
            // If date is missing, the repository is not called.
            if (ModelState.IsValid && date.HasValue)
            {
                return _calendarRepository.GetCalendarTemplateSlotsByCalendarId(id, date.Value);
            }

            // The action returns IEnumerable rather than IHttpActionResult, so the only way to
            // send a 400 with the ModelState errors is to throw it wrapped in an
            // HttpResponseException.
            var resp = Request.CreateErrorResponse(HttpStatusCode.BadRequest, ModelState);
            throw new HttpResponseException(resp);
        }
        /// <summary>
        /// Gets the openslot for appointment  
        /// </summary>
        /// <param name="calendarId"></param>
        /// <param name="appointmentTypeId"></param>
        /// <param name="startDate"></param>
        /// <returns>Returns the open appointment slot</returns>
        [Route("api/v1/calendars/{calendarId:guid}/opentemplateslots")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.EditAppointment })]
        public IHttpActionResult GetOpenAppointmentSlotByCalendarForDate(Guid calendarId,
            [FromUri, Required]DateTime? startDate = null,
            Guid? appointmentTypeId = null)
        {
            if (ModelState.IsValid)
            {
                // The search window is startDate through startDate plus 14 days; for example, a
                // start at midnight on day 1 ends at midnight on day 15. GetValueOrDefault yields
                // DateTime.MinValue if startDate is null. AppointmentTypeId stays null when not
                // supplied.
                var request = new AppointmentOpenSlotSearchCriteriaDto
                {
                    CalendarId = calendarId,
                    AppointmentTypeId = appointmentTypeId,
                    StartTime = startDate.GetValueOrDefault(),
                    EndTime = startDate.GetValueOrDefault().AddDays(14)
                };

                return Ok(_calendarRepository.GetCalendarOpenAppointmentSlots(request));
            }

            return BadRequest(ModelState);
        }

        /// <summary>
        /// Gets the default calendar for current user
        /// </summary>
        /// <returns>Returns the default calendar for user</returns>
        /// <param name="requestDto"></param>
        [Route("api/v1/calendars/default-calendar")]
        [HttpPost]
        public IHttpActionResult GetDefaultCalendarForCurrentUser([FromBody]DefaultCalendarRequestDto requestDto)
        {
            // If the request body is empty, requestDto is null, and the null-conditional passes
            // null selected ids instead of throwing.
            return HandleWithValidationActionResult(()=>_calendarRepository.GetDefaultCalendarForCurrentUser(requestDto?.SelectedCalendarIds));
        }
    }
}
