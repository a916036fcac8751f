/*
 * Immutable description of one calendar template day slot, as produced by GetAllocatedSlots from
 * allocated blocked time: its appointment type, date range, blocking flag, start time, duration
 * and optional template link.
 */
using System;
using AppService.Core.Models.Appointments;

namespace AppService.DomainLayer.Appointments.Common.Values
{
    public class CalendarTemplateDaySlotValue
    {
        public CalendarTemplateDaySlotValue(Guid appointmentTypeId,
                                            string appointmentTypeName,
                                            DateTime startDateTime,
                                            DateTime endDateTime,
                                            bool isBlocking,
                                            short startTime,
                                            Guid? relCalendarCalendarTemplateHeadId,
                                            short duration)
        {
            EndDateTime = endDateTime;
            AppointmentTypeId = appointmentTypeId;
            AppointmentTypeName = appointmentTypeName;
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
            IsBlocking = isBlocking;
            StartTime = startTime;
            RelCalendarCalendarTemplateHeadId = relCalendarCalendarTemplateHeadId;
            Duration = duration;
        }

        public Guid AppointmentTypeId { get; }

        public string AppointmentTypeName { get; }

        public DateTime StartDateTime { get; }

        public bool IsBlocking { get; }

        public DateTime EndDateTime { get; }

        /// <summary>
        /// UpdateAppointmentFromEntity compares StartTime and Duration with the appointment's own
        /// values to clip the exclude row it writes for this slot.
        /// </summary>
        public short StartTime { get; }

        /// <summary>
        /// This id is converted with AsNonNullable before being stored on an exclude row.
        /// </summary>
        public Guid? RelCalendarCalendarTemplateHeadId { get; }

        public short Duration { get; }
    }
}
