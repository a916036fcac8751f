using System;
using System.Data;
using System.Linq;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCalendarCalendarTemplateHead : RelCalendarCalendarTemplateHeadBase
	{
		private static readonly string[] DayPrefixes = { "First", "Second", "Third", "Fourth" };

		protected internal RelCalendarCalendarTemplateHead(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// After this assignment is saved: the calendar's other plain (not recurring) assignments on the same
		/// layer (ZIndex) give way to it - one that starts earlier now ends the day before this one starts,
		/// one that starts within this one starts the day after it ends, or is removed when it ends within it.
		/// The changes are saved.
		/// </summary>
		public void CleanOverlap()
		{
			if (!string.IsNullOrEmpty(RecurrencePattern) || !StartDate.HasValue)
				return;
			DateTime start = StartDate.DateTime.Date;
			DateTime end = EndDate.HasValue ? EndDate.DateTime.Date : DateTime.MaxValue.Date;
			bool changed = false;
			foreach (RelCalendarCalendarTemplateHead other in new RelCalendarCalendarTemplateHeadFactory(Context).Find("CalendarUid = {0}", CalendarUid))
			{
				if (other == this || other.ZIndex != ZIndex || !string.IsNullOrEmpty(other.RecurrencePattern) || !other.StartDate.HasValue)
					continue;
				DateTime otherStart = other.StartDate.DateTime.Date;
				DateTime otherEnd = other.EndDate.HasValue ? other.EndDate.DateTime.Date : DateTime.MaxValue.Date;
				if (otherEnd < start || otherStart > end)
					continue;
				if (otherStart < start)
					other.EndDate = new NeoDate(start.AddDays(-1));
				else if (otherEnd > end)
					other.StartDate = new NeoDate(end.AddDays(1));
				else
					other.Delete();
				changed = true;
			}
			if (changed)
				Context.SaveChanges();
		}

		/// <summary>
		/// Whether the template is assigned on the date: between StartDate and EndDate (none: open-ended)
		/// and, with a monthly RecurrencePattern, on the day it names in every month-th month from the
		/// start: day="n" (radio 1, the month's last day where it is shorter), or the prefix and unit
		/// (radio 2, CalendarTemplateAssignmentDayPrefix/Unit list entries such as "Second" "Tuesday").
		/// </summary>
		public bool CheckAssignmentState(DateTime date)
		{
			DateTime day = date.Date;
			if (day < ((DateTime)StartDate).Date || (EndDate.HasValue && day > ((DateTime)EndDate).Date))
				return false;
			if (IsDBNullValue("RecurrencePattern") || string.IsNullOrEmpty(RecurrencePattern))
				return true;
			XmlDocument pattern = new XmlDocument();
			pattern.LoadXml(RecurrencePattern);
			XmlElement monthly = pattern.DocumentElement;
			int every;
			int months = (day.Year - ((DateTime)StartDate).Year) * 12 + day.Month - ((DateTime)StartDate).Month;
			if (int.TryParse(monthly.GetAttribute("month"), out every) && every > 1 && months % every != 0)
				return false;
			if (monthly.GetAttribute("radio") == "2")
				return day == NamedDay(day.Year, day.Month, ListName(monthly.GetAttribute("prefix")), ListName(monthly.GetAttribute("unit")));
			int dayOfMonth;
			return int.TryParse(monthly.GetAttribute("day"), out dayOfMonth) && day.Day == Math.Min(dayOfMonth, DateTime.DaysInMonth(day.Year, day.Month));
		}

		/// <summary>
		/// The day of the template that falls on the date: the template's days (NumDays of them) repeat
		/// from StartDate, day 1 on StartDate.
		/// </summary>
		public ListCalendarTemplateDay GetCalendarTemplateDay(DateTime date)
		{
			ListCalendarTemplateHead head = CalendarTemplateHead;
			if (head == null)
				return null;
			int numDays = Math.Max((int)head.NumDays, 1);
			int offset = ((date.Date - ((DateTime)StartDate).Date).Days % numDays + numDays) % numDays;
			return new ListCalendarTemplateDayFactory(Context).FindFirst("CalendarTemplateHeadUid = {0} AND TemplateDay = {1} AND Inactive = {2}", CalendarTemplateHeadUid, (short)(offset + 1), 0);
		}

		private string ListName(string uid)
		{
			Guid listUid;
			ListMisc item = Guid.TryParse(uid, out listUid) ? new ListMiscFactory(Context).FindObject(listUid) : null;
			return item == null ? null : item.Name;
		}

		/// <summary>
		/// The prefix-th (or Last) day of the month that is of the unit: Day, Weekday, Weekend Day or a day
		/// of the week.
		/// </summary>
		private static DateTime? NamedDay(int year, int month, string prefix, string unit)
		{
			var days = Enumerable.Range(1, DateTime.DaysInMonth(year, month)).Select(d => new DateTime(year, month, d)).Where(d =>
				string.Equals(unit, "Day", StringComparison.OrdinalIgnoreCase)
				|| (string.Equals(unit, "Weekday", StringComparison.OrdinalIgnoreCase) && d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday)
				|| (string.Equals(unit, "Weekend Day", StringComparison.OrdinalIgnoreCase) && (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday))
				|| string.Equals(unit, d.DayOfWeek.ToString(), StringComparison.OrdinalIgnoreCase)).ToList();
			if (string.Equals(prefix, "Last", StringComparison.OrdinalIgnoreCase))
				return days.Count == 0 ? (DateTime?)null : days[days.Count - 1];
			int index = Array.FindIndex(DayPrefixes, p => string.Equals(p, prefix, StringComparison.OrdinalIgnoreCase));
			return index >= 0 && index < days.Count ? days[index] : (DateTime?)null;
		}
	}
}
