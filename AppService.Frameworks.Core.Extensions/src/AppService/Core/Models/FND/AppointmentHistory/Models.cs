/*
 * Shapes for listing a patient's appointments and for filtering that list by status.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.AppointmentHistory
{
    public partial class AppointmentHistoryDto
    {
        public string Calendar { get; set; }
        public string Day { get; set; }
        public string Duration { get; set; }
        public string Provider { get; set; }
        public string Reason { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Day, Duration and StartTime are strings, so this class does not derive them from
        /// StartDate.
        /// </summary>
        public string StartTime { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }

    /// <summary>The patient's appointments, newest first.</summary>
    public partial class AppointmentHistoryDtos
    {
        /// <summary>
        /// Starts as an empty list, so a new instance can be added to without a null check.
        /// </summary>
        public List<AppointmentHistoryDto> Appointments { get; set; } = new List<AppointmentHistoryDto>();
    }

    /// <summary>The appointment statuses to list (all when none is given).</summary>
    public partial class AppointmentStatusIdsDto
    {
        /// <summary>
        /// Has no initializer, so it stays null until it is set.
        /// </summary>
        public List<Guid> AppointmentStatusIds { get; set; }
    }
}
