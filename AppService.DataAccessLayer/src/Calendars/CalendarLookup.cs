using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.Schedule;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Calendars
{
    /// <summary>
    /// Picks the calendar a new appointment goes to: the user's own active calendar (the one whose default provider
    /// is the user) when it is among the selected calendars or none are selected, else the first selected calendar,
    /// else the first active calendar; Guid.Empty when there is none.
    /// </summary>
    public class CalendarLookup : ICalendarLookup
    {
        public Guid DetermineCalendarForNewAppointment(ObjectContext context, Guid userId, Guid[] selectedCalendarIds)
        {
            var factory = new ListCalendarFactory(context);
            ListCalendar userCalendar = factory.FindFirst("DefaultProviderUid = {0} and Inactive = {1}", userId, false);
            if (selectedCalendarIds != null && selectedCalendarIds.Length > 0)
            {
                if (userCalendar != null && selectedCalendarIds.Contains(userCalendar.CalendarUid))
                {
                    return userCalendar.CalendarUid;
                }
                return selectedCalendarIds[0];
            }
            if (userCalendar != null)
            {
                return userCalendar.CalendarUid;
            }
            ListCalendar firstActive = factory.FindFirst("Inactive = {0}", false);
            return firstActive?.CalendarUid ?? Guid.Empty;
        }
    }
}
