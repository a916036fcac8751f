/*
 * Wraps a template day slot row whose StartTime and EndTime hold minutes after midnight. It turns
 * those minutes into date-times on a chosen day, and it turns a fetched set of slot rows into
 * TemplateDaySlot objects. Two of ListCalendarTemplateDay's FindDaySlot overloads pass their query
 * results through GetTemplateDaySlots before they cut out excluded or blocked time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{

	[DebuggerTypeProxy(typeof(ListCalendarTemplateDaySlotDebugView))]
	public class ListCalendarTemplateDaySlot : ListCalendarTemplateDaySlotBase
	{
		#region CONSTRUCTOR

		protected internal ListCalendarTemplateDaySlot(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Drops the time of ReferenceDate by formatting it as a short date and parsing it back,
		/// then adds whole hours and the remaining minutes. For example, StartTime 570 gives 9
		/// hours (570 / 60, floored) and 30 minutes (570 % 60), so 09:30 on that day.
		/// </summary>
		public DateTime StartDateTime(DateTime ReferenceDate)
		{
			DateTime date = DateTime.Parse(ReferenceDate.ToString("d"));
			date = date.AddHours(Math.Floor((double)this.StartTime / 60));
			return date.AddMinutes(this.StartTime % 60);
		}

		/// <summary>
		/// Uses the same arithmetic as StartDateTime, applied to EndTime. For example, 1020 gives
		/// 17 hours and 0 minutes, so 17:00.
		/// </summary>
		public DateTime EndDateTime(DateTime ReferenceDate)
		{
			DateTime date = DateTime.Parse(ReferenceDate.ToString("d"));
			date = date.AddHours(Math.Floor((double)this.EndTime / 60));
			return date.AddMinutes(this.EndTime % 60);
		}

		#endregion

		#region  STATIC METHODS

		/// <summary>
		/// Returns a list of TemplateDaySlot objects populated from a list of ListCalendarTemplateDaySlot objects.
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
        public static List<TemplateDaySlot> GetTemplateDaySlots(IEntityObjectList<ListCalendarTemplateDaySlot> list, DateTime date, Guid relCalendarCalendarTemplateHeadUid)
		{
			// Orders the slots by StartTime, and by DisplayOrder where two slots start at the same
			// minute, so the returned list keeps that order.
			list.Sort(new string[] { "StartTime", "DisplayOrder" }, SortDirection.Ascending);

			List<TemplateDaySlot> templateDayList = new List<TemplateDaySlot>();
			foreach (ListCalendarTemplateDaySlot oSlot in list)
			{
				// Every slot built here gets the same date and relation uid. TemplateDaySlot keeps
				// only the date part of the date.
				templateDayList.Add(new TemplateDaySlot(oSlot, date, relCalendarCalendarTemplateHeadUid));
			}

			return templateDayList;
		}
		#endregion

		#region DEBUGGER

		/// <summary>
		/// Shows the slot's minute values as clock times, and its length in minutes, while
		/// debugging.
		/// </summary>
		protected class ListCalendarTemplateDaySlotDebugView : EntityObject<ListCalendarTemplateDaySlot>.EntityObjectDebugView
		{
			public ListCalendarTemplateDaySlotDebugView(EntityObject<ListCalendarTemplateDaySlot> eo) : base(eo) { }

			public string StartTime { get { return DateTime.Today.AddMinutes(((ListCalendarTemplateDaySlot)this.eo).StartTime).ToShortTimeString(); } }

			public string EndTime { get { return DateTime.Today.AddMinutes(((ListCalendarTemplateDaySlot)this.eo).EndTime).ToShortTimeString(); } }

			public int Duration { get { return ((ListCalendarTemplateDaySlot)this.eo).EndTime - ((ListCalendarTemplateDaySlot)this.eo).StartTime; } }

		}

		#endregion

	}

}
