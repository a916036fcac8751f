// The database's stored procedure LoadCalendars, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the calendars @pCalendarUids lists (quoted uids, comma-separated) with their template assignments, templates,
// template days and day slots.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadCalendars : StoredProcedure
    {
        public LoadCalendars() : base("LoadCalendars", "@pCalendarUids")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            // Each comma-separated entry is trimmed of spaces and single quotes; an entry that
            // does not parse as a uid, or names no calendar, is dropped. A null or missing
            // parameter gives an empty list, so every later set is empty too.
            var calendars = (call.Get("pCalendarUids", "") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(uid => Guid.TryParse(uid.Trim().Trim('\''), out Guid calendarUid) ? new ListCalendarFactory(call.Context).FindObject(calendarUid) : null)
                .Where(calendar => calendar != null).ToList();
            var assignments = calendars.SelectMany(calendar => new RelCalendarCalendarTemplateHeadFactory(call.Context).Find("CalendarUid = {0}", calendar.CalendarUid).Cast<RelCalendarCalendarTemplateHead>()).ToList();
            // Assignments without a template head are skipped, and Distinct drops repeated heads,
            // so a template shared by several calendars is not returned or searched for days more
            // than once.
            var templates = assignments.Select(assignment => assignment.CalendarTemplateHead).Where(head => head != null).Distinct().ToList();
            var days = templates.SelectMany(head => new ListCalendarTemplateDayFactory(call.Context).Find("CalendarTemplateHeadUid = {0}", head.CalendarTemplateHeadUid).Cast<ListCalendarTemplateDay>()).ToList();
            // Result sets go out in this order: calendars, assignments, templates, days, then the
            // slots of every day.
            call.Return(calendars);
            call.Return(assignments);
            call.Return(templates);
            call.Return(days);
            call.Return(days.SelectMany(day => new ListCalendarTemplateDaySlotFactory(call.Context).Find("CalendarTemplateDayUid = {0}", day.CalendarTemplateDayUid).Cast<ListCalendarTemplateDaySlot>()).ToList());
        }
    }
}
