/*
 * Maps an appointment to a flat history row, turning its related lookups into names and its start
 * and end times into display strings.
 */
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND
{
    public class AppointmentHistoryMapper : ITypeMapper<Appointment, AppointmentHistoryDto>
    {
        public AppointmentHistoryDto Map(Appointment source)
        {
            // Duration is the difference in minutes as text: 09:00 to 09:45 gives "45" and a 90
            // second span gives "1.5". It is null when either time equals DateTime.MinValue.
            // StartTime uses a 12-hour clock, so 14:05 gives 02:05 PM.
            return new AppointmentHistoryDto
            {
                StartDate = source.StartDateTime,
                Status = source?.AppointmentStatus?.Name,
                Reason = source.Reason,
                Type = source.AppointmentType?.Name,
                Calendar = source.Calendar?.Name,
                Provider = source?.Provider?.Person.FullNameFormal ?? "",
                StartTime = source.StartDateTime.ToString("hh:mm tt"),
                Duration = source.EndDateTime != System.DateTime.MinValue && source.StartDateTime != System.DateTime.MinValue ? (source.EndDateTime - source.StartDateTime).TotalMinutes.ToString() : null,
                Day = source.StartDateTime.DayOfWeek.ToString()
            };
        }
    }
}
