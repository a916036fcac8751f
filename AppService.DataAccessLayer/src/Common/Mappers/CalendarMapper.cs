/*
 * Builds CalendarDto objects from two sources, a CalendarValue or a ViewAppointment row, and
 * copies the id, name and time zone from each.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class CalendarMapper
        : ITypeMapper<CalendarValue, CalendarDto>,
        ITypeMapper<ViewAppointment, CalendarDto>
    {
        /// <summary>
        /// Explicit interface implementation, reachable only through
        /// ITypeMapper&lt;ViewAppointment, CalendarDto&gt;. The source must be non-null because its
        /// members are read without a check.
        /// </summary>
        CalendarDto ITypeMapper<ViewAppointment, CalendarDto>.Map(ViewAppointment source)
        {
            return new CalendarDto()
            {
                Id = source.CalendarUid,
                Name = source.Calendar,
                TimeZone = source.TimeZone
            };
        }

        CalendarDto ITypeMapper<CalendarValue, CalendarDto>.Map(CalendarValue source)
        {
            if (source == null)
                return null;

            return new CalendarDto()
            {
                Id = source.Id,
                Name = source.Name,
                TimeZone = source.TimeZone
            };
        }
    }
}
