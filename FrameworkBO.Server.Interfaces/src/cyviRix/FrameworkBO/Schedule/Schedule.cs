/*
 * Answers an XML open-slot search with an XML reply through the ISyncTask entry point.
 * FindAvailableTimeSlots parses the criteria and picks the calendars. For each calendar and day it
 * gathers Slot records from TemplateSlots or FreeTime, both of which read that day's appointments
 * through Appointments. Slots from all calendars go into one list and are clipped to the requested
 * range. Only then are they grouped into one of two reply shapes, built with the shared NewReply,
 * Append and SetTimes helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Schedule
{
    /// <summary>
    /// Server task of the open appointment slot search: args[0] is the FindAppointmentSlot request XML (SearchCriteria
    /// StartDateTime, EndDateTime, AllCalendars, FreeTime, ExactMatch; the Calendars' CalendarUid and the
    /// AppointmentTypes' AppointmentTypeUid elements), the result the reply XML. The open slots are found day by day on
    /// each calendar: with FreeTime "0" the slots of the calendar's template day (of the types asked for, when any;
    /// blocking types aside) that its appointments (those its schedule shows) leave open, with FreeTime "1" the
    /// calendar's open hours its appointments leave free. An exact search answers AppointmentTimes (a date's slots, each
    /// with the calendars open in it), the other Calendars (a calendar's slots of one date and type).
    /// </summary>
    public class Schedule : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            // args[0] must be the request XML string; the cast throws for any other type.
            return FindAvailableTimeSlots(dbContext, (string)args[0]);
        }

        public object FindAvailableTimeSlots(IDBContext dbContext, string searchXml)
        {
            XmlDocument search = new XmlDocument();
            // LoadXml throws on malformed XML, and a missing SearchCriteria element leaves
            // criteria null, so a request needs both.
            search.LoadXml(searchXml);
            XmlElement criteria = (XmlElement)search.SelectSingleNode("//SearchCriteria");
            // Both bounds are parsed with the current culture; the end bound is later compared as
            // a full date and time, not by date alone.
            DateTime start = DateTime.Parse(criteria.GetAttribute("StartDateTime")), end = DateTime.Parse(criteria.GetAttribute("EndDateTime"));
            // Only the exact string "1" turns on free time, and below all calendars and exact
            // matching; any other value or a missing attribute selects the other mode.
            bool freeTime = criteria.GetAttribute("FreeTime") == "1";
            // An empty type list means no type filter in TemplateSlots; each uid text is trimmed,
            // and a malformed one throws.
            List<Guid> types = search.SelectNodes("//AppointmentTypes/AppointmentTypeUid").Cast<XmlNode>().Select(n => new Guid(n.InnerText.Trim())).ToList();

            var slots = new List<Slot>();
            using (ObjectContext context = dbContext.GetObjectContext(typeof(Schedule).Name, true))
            {
                // With AllCalendars only active calendars are searched and listed uids are
                // ignored; otherwise listed uids that match no calendar are dropped.
                IEnumerable<ListCalendar> calendars = criteria.GetAttribute("AllCalendars") == "1"
                    ? new ListCalendarFactory(context).Find("Inactive = {0}", false).Cast<ListCalendar>()
                    : search.SelectNodes("//Calendars/CalendarUid").Cast<XmlNode>().Select(n => new ListCalendarFactory(context).FindObject(new Guid(n.InnerText.Trim()))).Where(c => c != null);
                // The calendars are materialized once before looping. The day loop starts at
                // midnight of the start date and runs while the day is before the end, so a search
                // from 13:00 on one day to midnight two days later covers two days.
                foreach (ListCalendar calendar in calendars.ToList())
                    for (DateTime day = start.Date; day < end; day = day.AddDays(1))
                        slots.AddRange((freeTime ? FreeTime(context, calendar, day) : TemplateSlots(context, calendar, day, types))
                            .Where(s => s.Start >= start && s.End <= end && s.Start < s.End));
            }
            // ExactMatch "1" picks the date-first reply and anything else the calendar-first one;
            // the document is returned as its XML text.
            return (criteria.GetAttribute("ExactMatch") == "1" ? ExactReply(slots) : Reply(slots)).OuterXml;
        }

        /// <summary>The template day's slots of the types (any, when none) the calendar's appointments leave open.</summary>
        private static IEnumerable<Slot> TemplateSlots(ObjectContext context, ListCalendar calendar, DateTime day, List<Guid> types)
        {
            // A day with no template day, or with a closed one, yields no slots.
            ListCalendarTemplateDay templateDay = calendar.CalendarUtilities.GetCalendarTemplateDay(day);
            if (templateDay == null || !templateDay.IsOpen)
                return new Slot[0];
            // The day's appointments are passed to FindDaySlot. Blocking slots are always dropped,
            // and the types filter only when some were given.
            return templateDay.FindDaySlot(day, Appointments(context, calendar, day), calendar.CalendarUid)
                .Where(s => !s.Blocking && (types.Count == 0 || types.Contains(s.AppointmentTypeUid)))
                .Select(s => new Slot(calendar, s.StartDateTime, s.EndDateTime, s.AppointmentTypeUid, s.AppointmentType));
        }

        /// <summary>The calendar's open hours of the day that its appointments leave free.</summary>
        private static IEnumerable<Slot> FreeTime(ObjectContext context, ListCalendar calendar, DateTime day)
        {
            // yield break makes this method lazy: nothing runs until FindAvailableTimeSlots
            // enumerates it, and a closed day yields nothing.
            if (!calendar.CalendarUtilities.IsOpen(day))
                yield break;
            DateTime from = calendar.CalendarUtilities.StartDateTime(day), to = calendar.CalendarUtilities.EndDateTime(day);
            // Sweeps the appointments by start time: each gap between the free-from point and the
            // next start becomes a slot, and the point moves to the appointment's end when that is
            // later. Example: open 08:00–17:00 with appointments 09:00–10:00 and 09:30–11:00 gives
            // 08:00–09:00, the overlap only moves the point to 11:00, and the tail gives
            // 11:00–17:00.
            foreach (ViewAppointment appointment in Appointments(context, calendar, day).OrderBy(a => a.StartDateTime))
            {
                // The gap's end is capped at closing time. Once the point has moved past closing,
                // a later appointment still yields a slot whose start is after its end, and the
                // caller's Start < End filter discards it.
                if (appointment.StartDateTime > from)
                    yield return new Slot(calendar, from, appointment.StartDateTime < to ? appointment.StartDateTime : to, Guid.Empty, string.Empty);
                // Only a later end moves the point, so an appointment lying inside an earlier one
                // does not reopen time.
                if (appointment.EndDateTime > from)
                    from = appointment.EndDateTime;
            }
            // Whatever remains from the last appointment's end to closing becomes the final slot.
            if (from < to)
                yield return new Slot(calendar, from, to, Guid.Empty, string.Empty);
        }

        /// <summary>The calendar's appointments of the day that its schedule shows (LoadAppointments).</summary>
        private static IEntityObjectList<ViewAppointment> Appointments(ObjectContext context, ListCalendar calendar, DateTime day)
        {
            // Each call builds a fresh list, so each calendar and day fetches its own
            // appointments.
            IEntityObjectList<ViewAppointment> shown = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointment>();
            // The stored query receives the day for both date parameters and the single calendar
            // uid as text.
            foreach (ViewAppointment appointment in context.FetchEntityList("LoadAppointments", "@startDate", day, "@endDate", day,
                "@calendarUids", calendar.CalendarUid.ToString(), "@schedulerRequest", DBNull.Value, "@clientTimezone", string.Empty))
                if (appointment.ShowOnScheduleNull != false)
                    shown.Add(appointment);
            return shown;
        }

        /// <summary>AppointmentTimes: each date's slots (time and type), each with the calendars open in it.</summary>
        private static XmlDocument ExactReply(List<Slot> slots)
        {
            XmlDocument reply = NewReply(out XmlElement root);
            XmlElement times = Append(root, "AppointmentTimes");
            // Dates are in ascending order. Within a date, slots with equal start, end and type
            // merge into one element that lists every calendar having that slot, ordered by start.
            foreach (var date in slots.GroupBy(s => s.Start.Date).OrderBy(g => g.Key))
            {
                XmlElement time = Append(times, "AppointmentTime");
                // ToShortDateString follows the server's current culture, while SetTimes writes
                // times in 24-hour HH:mm.
                time.SetAttribute("AppointmentDate", date.Key.ToShortDateString());
                XmlElement free = Append(time, "AppointmentFreeTimeSlots");
                foreach (var same in date.GroupBy(s => new { s.Start, s.End, s.TypeUid }).OrderBy(g => g.Key.Start))
                {
                    XmlElement slot = Append(free, "AppointmentFreeTimeSlot");
                    SetTimes(slot, same.First());
                    // The type name comes from the group's first slot; free-time slots carry an
                    // empty name and a Guid.Empty type.
                    slot.SetAttribute("AppointmentTypeName", same.First().TypeName ?? string.Empty);
                    slot.SetAttribute("AppointmentTypeUid", same.Key.TypeUid.ToString());
                    XmlElement calendars = Append(slot, "Calendars");
                    foreach (Slot open in same)
                    {
                        XmlElement calendar = Append(calendars, "Calendar");
                        calendar.SetAttribute("CalendarName", open.Calendar.Name ?? string.Empty);
                        calendar.SetAttribute("CalendarUid", open.Calendar.CalendarUid.ToString());
                    }
                }
            }
            return reply;
        }

        /// <summary>Calendars: for each calendar, date and type its slots.</summary>
        private static XmlDocument Reply(List<Slot> slots)
        {
            XmlDocument reply = NewReply(out XmlElement root);
            XmlElement calendars = Append(root, "Calendars");
            // One element per calendar, date and type, ordered by date. GroupBy keeps first-seen
            // order and OrderBy is stable, so groups of the same date stay in the order the
            // calendars were searched.
            foreach (var group in slots.GroupBy(s => new { s.Calendar.CalendarUid, s.Start.Date, s.TypeUid }).OrderBy(g => g.Key.Date))
            {
                Slot first = group.First();
                XmlElement calendar = Append(calendars, "Calendar");
                calendar.SetAttribute("CalendarName", first.Calendar.Name ?? string.Empty);
                calendar.SetAttribute("CalendarUid", group.Key.CalendarUid.ToString());
                calendar.SetAttribute("AppointmentTypeName", first.TypeName ?? string.Empty);
                calendar.SetAttribute("AppointmentTypeUid", group.Key.TypeUid.ToString());
                calendar.SetAttribute("AppointmentDate", group.Key.Date.ToShortDateString());
                calendar.SetAttribute("HyperLink", "0");
                XmlElement times = Append(calendar, "AppointmentTimes");
                foreach (Slot slot in group.OrderBy(s => s.Start))
                    SetTimes(Append(times, "AppointmentTime"), slot);
            }
            return reply;
        }

        private static XmlDocument NewReply(out XmlElement root)
        {
            XmlDocument reply = new XmlDocument();
            reply.AppendChild(reply.CreateXmlDeclaration("1.0", "utf-8", null));
            root = (XmlElement)reply.AppendChild(reply.CreateElement("FindAppointmentSlot"));
            return reply;
        }

        private static XmlElement Append(XmlElement parent, string name)
        {
            // The element is created by the parent's own document, which appending it to that
            // parent requires.
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
        }

        private static void SetTimes(XmlElement element, Slot slot)
        {
            element.SetAttribute("BeginTime", slot.Start.ToString("HH:mm"));
            element.SetAttribute("EndTime", slot.End.ToString("HH:mm"));
        }

        /// <summary>
        /// An immutable record of one open interval on one calendar; free-time slots use Guid.Empty
        /// and an empty type name.
        /// </summary>
        private class Slot
        {
            public Slot(ListCalendar calendar, DateTime start, DateTime end, Guid typeUid, string typeName)
            {
                Calendar = calendar;
                Start = start;
                End = end;
                TypeUid = typeUid;
                TypeName = typeName;
            }

            public ListCalendar Calendar { get; }
            public DateTime Start { get; }
            public DateTime End { get; }
            public Guid TypeUid { get; }
            public string TypeName { get; }
        }
    }
}
