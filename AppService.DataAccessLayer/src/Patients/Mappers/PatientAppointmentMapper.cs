/*
 * Builds a portal appointment DTO from a single appointment view row. It copies identifiers, start
 * and end times, the reason, and the calendar and provider fields, and it nests an appointment
 * type DTO and an appointment status DTO. The type color arrives as a hex string and the status
 * color as an integer, and each is converted to an RGBA string.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Converts appointment view rows to portal appointment DTOs.
    /// </summary>
    public static class PatientAppointmentMapper
    {
        /// <summary>
        /// Extension method on the view row. The type DTO uses the type name for both Name and
        /// Description, and the duration is explicitly cast to int.
        /// </summary>
        public static PatientAppointmentDto MapToAppointmentDetail(this ViewAppointment viewAppointment)
        {
            // A null row maps to null instead of throwing, so callers must handle null results.
            if (viewAppointment == null)
            {
                return null;
            }

            // A newly mapped appointment is always marked unread.
            return new PatientAppointmentDto
            {
                Id = viewAppointment.AppointmentUid,
                StartDate = viewAppointment.StartDateTime,
                EndDate = viewAppointment.EndDateTime,
                IsRead = false,
                AppointmentType = new AppointmentTypeDto
                {
                    Id = viewAppointment.AppointmentTypeUid,
                    Description = viewAppointment.AppointmentTypeName,
                    Name = viewAppointment.AppointmentTypeName,
                    Color = CustomColorConverter.HexToRGBAString(viewAppointment.ApptTypeColor),
                    Duration = (int) viewAppointment.Duration
                },
                AppointmentStatus = new AppointmentStatusDto
                {
                    Id = viewAppointment.AppointmentStatusUid,
                    Description = viewAppointment.AppointmentStatusName,
                    Color = CustomColorConverter.ConvertFromIntegerToRGBAString(viewAppointment.ApptStatusColor)
                },
                Reason = viewAppointment.Reason,
                CalendarId = viewAppointment.CalendarUid,
                CalendarName = viewAppointment.Calendar,
                ProviderId = viewAppointment.ProviderUid,
                ProviderName = viewAppointment.Provider,
                ScheduleType = viewAppointment.ScheduleType.Map<ScheduleTypes>(),
            };
        }
    }
}
