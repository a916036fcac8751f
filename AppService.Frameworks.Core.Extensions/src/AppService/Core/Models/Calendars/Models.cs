/*
 * Scheduling DTOs: a search request for open appointment slots, the slots found, template day
 * slots, and the calendars picked as default. The search bounds are named StartTime and EndTime,
 * while slots report StartDate and EndDate.
 */
using System;

namespace AppService.Core.Models.Calendars
{
    public partial class AppointmentOpenSlotDto
    {
        public string AppointmentType { get; set; }
        public Guid AppointmentTypeId { get; set; }
        public string Calendar { get; set; }
        public Guid CalendarId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class AppointmentOpenSlotSearchCriteriaDto
    {
        /// <summary>
        /// Nullable, unlike the slot's AppointmentTypeId, so a search may leave the appointment
        /// type unset.
        /// </summary>
        public Guid? AppointmentTypeId { get; set; }
        public Guid CalendarId { get; set; }
        public DateTime EndTime { get; set; }
        public bool RequestedByPatient { get; set; }
        public DateTime StartTime { get; set; }
    }

    public partial class CalendarTemplateDaySlotDto
    {
        public string AppointmentType { get; set; }
        public Guid AppointmentTypeUid { get; set; }
        public bool Blocking { get; set; }
        public DateTime Date { get; set; }
        public DateTime EndDate { get; set; }
        public Guid Id { get; set; }
    }

    public partial class DefaultCalendarRequestDto
    {
        public Guid[] SelectedCalendarIds { get; set; }
    }
}
