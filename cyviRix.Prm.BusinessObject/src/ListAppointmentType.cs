/*
 * Appointment type list row that cuts free calendar time into bookable slots. SplitFreeTime maps
 * each free range onto the active slots of the calendar template day it falls on, and returns
 * clipped copies tagged with this appointment type.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAppointmentType : ListAppointmentTypeBase
	{
		#region constructors

        protected internal ListAppointmentType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
        }

		#endregion constructors

		/// <summary>
		/// Takes and returns ArrayLists of AppointmentFreeTimeSlot. An empty input gives an empty
		/// result, and a free range with no overlapping active template slot adds nothing.
		/// </summary>
		public ArrayList SplitFreeTime(ArrayList arrayListFree)
		{
			ArrayList tempCollection = new ArrayList();
			foreach (AppointmentFreeTimeSlot freeSlot in arrayListFree)
			{
				short start = freeSlot.StartTime;
				short end = freeSlot.EndTime;
				ListCalendarFactory calendarFactory = new ListCalendarFactory(context);
				// The calendar and template day are looked up again for each free range, because
				// ranges can belong to different calendars and dates.
				ListCalendar calendar = calendarFactory.FindObject(freeSlot.CalendarUid);
				ListCalendarTemplateDay calendarTemplateDay = calendar.CalendarUtilities.GetCalendarTemplateDay(freeSlot.StartDateTime);
				// Picks template slots that lie inside, start inside, end inside, or span the free
				// range. The Inactive test applies to all four conditions.
				IEntityObjectList<ListCalendarTemplateDaySlot> calendarTemplateSlots = calendarTemplateDay.ListCalendarTemplateDaySlotCalendarTemplateDay.
					Find("((StartTime >= {0} AND EndTime <= {1}) OR (StartTime >= {2} AND StartTime < {3}) OR (EndTime > {4} AND EndTime <= {5}) OR (StartTime < {6} AND EndTime > {7})) AND Inactive = {8}", 
					start, end, start, end, start, end, start, end, 0);

				if (calendarTemplateSlots.Count > 0)
				{
					// Sorting by start keeps the output in time order within each free range.
					calendarTemplateSlots.Sort("StartTime", SortDirection.Ascending);
					foreach (ListCalendarTemplateDaySlot calendarTemplateSlot in calendarTemplateSlots)
				{
						// Branches are tried in order and the first match wins; a template slot
						// that lies fully inside the range is copied unchanged.
						if (calendarTemplateSlot.StartTime >= start && calendarTemplateSlot.EndTime <= end)
					{
                            AppointmentFreeTimeSlot newFreeSlot = freeSlot.Spawn(calendarTemplateSlot.StartTime, calendarTemplateSlot.EndTime);
						newFreeSlot.AppointmentTypeUid = this.AppointmentTypeUid; 
						// Spawned slots that fail IsValid are dropped.
						if (newFreeSlot.IsValid)
							tempCollection.Add(newFreeSlot);
					}
						else if (calendarTemplateSlot.StartTime >= start && calendarTemplateSlot.StartTime < end)
					{
							// Example: a free range of 540 to 720 and a template slot of 600 to
							// 800 give a slot of 600 to 720.
							AppointmentFreeTimeSlot newFreeSlot = freeSlot.Spawn(calendarTemplateSlot.StartTime, (calendarTemplateSlot.EndTime < end) ? calendarTemplateSlot.EndTime : end); 
						newFreeSlot.AppointmentTypeUid = this.AppointmentTypeUid; 
						if (newFreeSlot.IsValid)
							tempCollection.Add(newFreeSlot);
					}
						else if (calendarTemplateSlot.EndTime > start && calendarTemplateSlot.EndTime <= end)
					{
							// Example: a free range of 540 to 720 and a template slot of 480 to
							// 600 give 540 to 600.
							AppointmentFreeTimeSlot newFreeSlot = freeSlot.Spawn((calendarTemplateSlot.StartTime > start) ? calendarTemplateSlot.StartTime : start, calendarTemplateSlot.EndTime); 
						newFreeSlot.AppointmentTypeUid = this.AppointmentTypeUid; 
						if (newFreeSlot.IsValid)
							tempCollection.Add(newFreeSlot);
					}
						else if (calendarTemplateSlot.StartTime < start && calendarTemplateSlot.EndTime > end)
					{
							// A template slot that covers the whole range yields the full free
							// range.
							AppointmentFreeTimeSlot newFreeSlot = freeSlot.Spawn(start, end); 
						newFreeSlot.AppointmentTypeUid = this.AppointmentTypeUid; 
						if (newFreeSlot.IsValid)
							tempCollection.Add(newFreeSlot);
					}
				}
			} 
				}
			return tempCollection;
		}

        public IProcedure ChargeCancelationProcedure
        {
            get
            {
                return base.ChargeCancelationProcedure;
            }
        }
    } 
}
