/*
 * Finds the active template day for a day number under this template head, either to list its
 * slots or to say whether that day is open. Both methods run the same query and use its first
 * match.
 */
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListCalendarTemplateHead : ListCalendarTemplateHeadBase
	{

		#region CONSTRUCTOR

		protected internal ListCalendarTemplateHead(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion

		#region CALCULATED PROPERTIES//METHODS

		/// <summary>
		/// Returns an empty list when no active day row matches shDay. Otherwise it returns that
		/// day's active slots, sorted by start time and then display order.
		/// </summary>
		public List<TemplateDaySlot> FindDaySlots(short shDay)
		{
			ListCalendarTemplateDayFactory oFactory = new ListCalendarTemplateDayFactory(this.context);
			ListCalendarTemplateDay oDay = oFactory.FindFirst("CalendarTemplateHeadUid = {0} AND TemplateDay = {1} AND Inactive = {2}", this.CalendarTemplateHeadUid, shDay, 0);
			if (oDay == null)
			{
				return new List<TemplateDaySlot>();
			}
			return oDay.FindDaySlot();
		}

		/// <summary>
		/// A missing day row counts as open, so this returns true for days with no template row.
		/// </summary>
		public bool IsOpen(short shDay)
		{
			ListCalendarTemplateDayFactory oFactory = new ListCalendarTemplateDayFactory(this.context);
			ListCalendarTemplateDay oDay = oFactory.FindFirst("CalendarTemplateHeadUid = {0} AND TemplateDay = {1} AND Inactive = {2}", this.CalendarTemplateHeadUid, shDay, 0);
			if (oDay == null)
			{
				return true;
			}
			return oDay.IsOpen;
		}

		#endregion

	}
}
