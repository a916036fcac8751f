/*
 * Opens the scheduler page in a browser form, with the date, calendar ids and a one-day view
 * encoded in its query string. Payload values replace today's date and the empty calendar list.
 * When no calendar ids remain, the calendar lookup picks a default for the current user.
 * BuildSchedulerUrl turns the result into the address through appendParameter, which puts "?"
 * before the first parameter and "&" before each later one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.Schedule;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using JsBridge.Models;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("scheduler")]
    public class OpenScheduler : BridgeOpenEventBase
    {
        /// <summary>
        /// Resolved once per instance in the constructor from the application's dependency service,
        /// and reused for each default-calendar lookup.
        /// </summary>
        private readonly ICalendarLookup _calendarLookup;
        
        public OpenScheduler()
        {
            _calendarLookup = PrmApplication.ApplicationContext.DependencyService.GetInstance<ICalendarLookup>();
        }
        
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // The check receives null instead of the host form, so this event does not depend on
            // the host's type.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "schedule")) return;

            // The default date is today's short date text in the current culture. It is used
            // unless the payload supplies CalendarDate.
            string date = DateTime.Now.ToShortDateString();
            
            Guid[] calendarFilters = new List<Guid>().ToArray();
            
            // The payload is optional here. A missing "Data" entry, a null deserialized object or
            // null fields all keep today's date and the empty calendar list.
            if (data.Data.TryGetValue("Data", out var args)) {
                var openSchedulerArg = args.ToObject<OpenSchedulerArgs>();

                if(openSchedulerArg?.CalendarDate != null) {
                    date = openSchedulerArg.CalendarDate;
                }
                if(openSchedulerArg?.CalendarIds != null) {
                    calendarFilters = openSchedulerArg.CalendarIds.ToArray();
                }
            }
            
            // This branch is reached when the payload gave no ids or an empty list. The object
            // context lives only for this block. A Guid.Empty result keeps the list empty, so the
            // address then carries no uid parameters.
            if (calendarFilters != null && calendarFilters.Length == 0)
            {
                using var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
                Guid guid = GetDefaultCalendarUid(objectContext);
                calendarFilters = guid == Guid.Empty ? new Guid[0] : new[] { guid };
            }
            var url = BuildSchedulerUrl(calendarFilters, date, ScheduleViewType.OneDay);
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmFormBrowser", url, "Scheduler");
        }

        /// <summary>
        /// Builds the query in the order uid, date, view, with values appended as given. For
        /// example, ids A and B with date D give "?uid=A&amp;uid=B&amp;date=D&amp;view=V", where V
        /// is the view value's ToString text.
        /// </summary>
        private string BuildSchedulerUrl(Guid[] calendarUids, string date = null, ScheduleViewType? scheduleViewType = null)
        {
            var queryString = string.Empty;
            // Only the first seven calendar ids become uid parameters. With nine ids, the last two
            // are left out.
            for (var i = 0; (i < calendarUids.Length && i < 7); i++)
            {
                queryString = appendParameter(queryString, "uid", calendarUids[i].ToString());
            }
            if (date != null) queryString = appendParameter(queryString, "date", date);
            if (scheduleViewType != null) queryString = appendParameter(queryString, "view", scheduleViewType.ToString());
            return $"http://local/Scheduler/Scheduler.html{queryString}";
        }
        /// <summary>
        /// Comparing source with string.Empty picks the separator. For example, "" with uid X
        /// yields "?uid=X", and "?uid=X" with date D then yields "?uid=X&amp;date=D".
        /// </summary>
        private static string appendParameter(string source, string type, string append) {
            var returnValue = source;
            if(source == string.Empty) {
                returnValue += @"?";
            }else {
                returnValue += @"&";
            }

            returnValue = $@"{returnValue}{type}={append}";
            return returnValue;
        }
        
        /// <summary>
        /// Asks the calendar lookup which calendar a new appointment for the current user would go
        /// to, using the object context the caller opened.
        /// </summary>
        private Guid GetDefaultCalendarUid(ObjectContext objectContext)
        {
            return _calendarLookup.DetermineCalendarForNewAppointment(objectContext, PrmApplication.RuntimeContext.CurrentUserGuid, null);
        }

        public override void Dispose()
        {
        }
    }
}
