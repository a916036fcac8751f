using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Template day whose slots are turned into dated TemplateDaySlot lists, with exclusions and
	/// blocking appointments cut out.
	/// </summary>
	[DebuggerTypeProxy(typeof(ListCalendarTemplateDayDebugView))]
	public class ListCalendarTemplateDay : ListCalendarTemplateDayBase
	{

		protected internal ListCalendarTemplateDay(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#region CALCULATED PROPERTIES

		/// <summary>
		/// Active slots for this day, ordered by start time and then display order. They are
		/// stamped with today's date and an empty relation uid, so only their minute values are
		/// meaningful.
		/// </summary>
		public List<TemplateDaySlot> FindDaySlot()
		{
			ListCalendarTemplateDaySlotFactory oFactory = new ListCalendarTemplateDaySlotFactory(this.context);

			IEntityObjectList<ListCalendarTemplateDaySlot> slotList = oFactory.Find("CalendarTemplateDayUid = {0} AND Inactive = {1}", this.CalendarTemplateDayUid, 0);
			slotList.Sort(new string[] { "StartTime", "DisplayOrder" }, SortDirection.Ascending);
			var list = new List<TemplateDaySlot>(slotList.Count);
			foreach (ListCalendarTemplateDaySlot oSlot in slotList)
			{
				list.Add(new TemplateDaySlot(oSlot, DateTime.Now, Guid.Empty));
			}
			return list;
		}

		/// <summary>
		/// Builds the slot list for oDate. Exclusions are removed first, and only when the calendar
		/// has a template relation for that date. Blocking appointments are removed after that,
		/// when a list is given.
		/// </summary>
		public List<TemplateDaySlot> FindDaySlot(DateTime oDate, IEntityObjectList<ViewAppointment> blockingAppointmentList, Guid calendarUid)
		{
			ListCalendarTemplateDaySlotFactory oFactory = new ListCalendarTemplateDaySlotFactory(this.context);		
			IEntityObjectList<ListCalendarTemplateDaySlot> slotList = oFactory.Find("CalendarTemplateDayUid = {0} AND Inactive = {1}", CalendarTemplateDayUid, false);

            ListCalendar oCalendar = context.GetObjectFromTable<ListCalendar>(calendarUid);
            RelCalendarCalendarTemplateHead oRel = null;
            if (oCalendar != null)
            {
                oRel=oCalendar.CalendarUtilities.GetCalendarTemplateRelation(oDate);
            }
			// Without a relation the slots still come back, carrying Guid.Empty as their relation
			// uid.
			List<TemplateDaySlot> daySlotList = ListCalendarTemplateDaySlot.GetTemplateDaySlots(slotList, oDate,oRel==null?Guid.Empty:oRel.RelCalendarCalendarTemplateHeadUid);

			if (oRel != null)
			{
				RelCalendarTemplateHeadDaySlotExcludeFactory excludeFactory = new RelCalendarTemplateHeadDaySlotExcludeFactory(this.context);
				// Date filter covering [oDate, oDate + 1 day), passed as short-date strings, so
				// exclusions are matched by calendar day.
				IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> relTmpDayList = excludeFactory.Find("RelCalendarCalendarTemplateHeadUid={0} AND Date>={1} AND Date <{2}", oRel.RelCalendarCalendarTemplateHeadUid, oDate.ToShortDateString(), oDate.AddDays(1).ToShortDateString());
	            // true means an exclusion only affects slots of the same appointment type. oRel is
	            // non-null here, so the 15 fallback is never used.
	            RemoveTemplateDaySlot(daySlotList, relTmpDayList, true, oRel==null?(short)15:oRel.Calendar.DisplayInterval);
			}

			// If user specified appointment list iteration
			if (blockingAppointmentList != null)
			{				
				// Remove any Blocked appointment Times						
                RemoveTemplateDaySlot(daySlotList,blockingAppointmentList, false, oRel == null ? (short)15 : oRel.Calendar.DisplayInterval);
			}
			return daySlotList;
		}

		/// <summary>
		/// Called from ListCalendar.InBlockedTime. Returns a List of blocked TemplateDaySlots within a specific DateTime span.
		/// </summary>
		/// <param name="startDateTime">The DateTime to start looking.</param>
		/// <param name="endDateTime">The DateTime to stop looking.</param>
		/// <returns></returns>
        public List<TemplateDaySlot> FindDaySlot(DateTime startDateTime, DateTime endDateTime, Guid calendarUid, RelCalendarCalendarTemplateHead rccth)
		{
			// Minutes since midnight, matching the slot StartTime and EndTime columns. For
			// example, 9:30 becomes 570.
			TimeSpan startTime = startDateTime.TimeOfDay;
			TimeSpan endTime = endDateTime.TimeOfDay;
			short startMinutes = Convert.ToInt16(startTime.TotalMinutes);
			short endMinutes = Convert.ToInt16(endTime.TotalMinutes);

            ListCalendarTemplateDaySlotFactory oFactory = new ListCalendarTemplateDaySlotFactory(this.context);
            // Overlap test: a slot is kept when it starts before the span end ({3}) and ends after
            // the span start ({2}). A slot that only touches an edge is excluded.
            IEntityObjectList<ListCalendarTemplateDaySlot> slotList = oFactory.Find("CalendarTemplateDayUid = {0} AND Inactive = {1} AND (StartTime < {3} AND EndTime > {2})", CalendarTemplateDayUid, false, startMinutes, endMinutes);

            List<TemplateDaySlot> daySlotList = ListCalendarTemplateDaySlot.GetTemplateDaySlots(slotList, startDateTime, rccth == null ? Guid.Empty : rccth.RelCalendarCalendarTemplateHeadUid);

            if (rccth != null)
            {
                RelCalendarTemplateHeadDaySlotExcludeFactory excludeFactory = new RelCalendarTemplateHeadDaySlotExcludeFactory(this.context);
                IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> relTmpDayList = excludeFactory.Find("RelCalendarCalendarTemplateHeadUid={0} AND Date>={1} AND Date <{2}", rccth.RelCalendarCalendarTemplateHeadUid, startDateTime.ToShortDateString(), startDateTime.AddDays(1).ToShortDateString());
                RemoveTemplateDaySlot(daySlotList, relTmpDayList, true, rccth == null ? (short)15 : rccth.Calendar.DisplayInterval);
            }
            // The loop walks backwards so RemoveAt does not shift entries still to be checked.
            // After exclusions, split pieces can fall outside the span; a piece that only touches
            // an edge is kept.
            for (int i = daySlotList.Count - 1; i >= 0; i--)
            {
                TemplateDaySlot tds = daySlotList[i];
                if (tds.StartDateTime > endDateTime || tds.EndDateTime < startDateTime)
                {
                    daySlotList.RemoveAt(i);
                }
            }
            return daySlotList;

		}

		/// <summary>
		/// Determines whether the remove list already holds as many slots as there are blocking appointments for the target event.
		/// </summary>
		/// <param name="scheduledEvents">Blocking Appointments</param>
		/// <param name="targetEvent">Open Appointment TemplateDaySlot</param>
		/// <param name="removeList">List of TemplateDaySlots to be removed from List<TemplateDaySlot></param>
		/// <returns></returns>
		private bool MaxDeletions(IList scheduledEvents, IScheduleEvent targetEvent, List<TemplateDaySlot> removeList)
		{
			// Count Blocking Appointments With Same Timeframe and type as targetEvent				
			int maxDelete = 0;
			// Counts events of the same type that fully cover the target's time.
			foreach (IScheduleEvent anEvent in scheduledEvents)
			{
				// Matching event times and type
				if (anEvent.StartTime <= targetEvent.StartTime && ((anEvent.StartTime + anEvent.Duration) >= targetEvent.EndTime) && anEvent.AppointmentTypeUid == targetEvent.AppointmentTypeUid)
				{
					 maxDelete ++ ;
				}
			}

			// Count entries already in remove list within the same timeframe and type
			int deletions = 0;
			foreach (TemplateDaySlot anEvent in removeList)
			{				
				if (anEvent.StartTime <= targetEvent.StartTime && ((anEvent.StartTime + anEvent.Duration) >= targetEvent.EndTime) && anEvent.AppointmentTypeUid == targetEvent.AppointmentTypeUid)
				{					
					deletions++;
				}
 			}

			// If removeList already has the same amount of entries as the blocking appointments list
			if (deletions > 0 && deletions == maxDelete)
			{
				return true;
			}

			return false;
		}

        /// <summary>
        /// Removes any template day slots from a List<TemplateDaySlot> that are between the start and end time of a ScheduleEvents list
        /// 
        /// When removing due to appointments, we only want to remove the amount of slots to equal the total blocking appointments within the given
        /// timeframes.
        /// </summary>
        /// <param name="tdss"></param>
        /// <param name="scheduleEvents"></param>
        /// <param name="matchAppointmentType"></param>
		protected void RemoveTemplateDaySlot(List<TemplateDaySlot> tdss, IList scheduleEvents, bool matchAppointmentType, short displayInterval)
		{
			// Event uids that have already trimmed or split a slot, so each event cuts at most
			// once.
			List<Guid> uids = new List<Guid>();        
			List<TemplateDaySlot> removeList = new List<TemplateDaySlot>();

			// The queue is a snapshot of tdss. Pieces added to tdss while splitting are not
			// revisited in this call.
			Queue<TemplateDaySlot> qs = new Queue<TemplateDaySlot>(tdss);

			while (qs.Count > 0)
			{
				TemplateDaySlot tds = qs.Dequeue();				

				foreach (IScheduleEvent se in scheduleEvents)
				{
					short duration = se.Duration;
				 		
					if (!uids.Contains(se.Uid))
					{
						// With matchAppointmentType, events of another type are ignored entirely.
						if (matchAppointmentType && se.AppointmentTypeUid != tds.AppointmentTypeUid)
						{
							continue;
						}
					 
						// TemplateDaySlot within an appointment
						if (se.StartTime + duration > tds.StartTime && se.StartTime < tds.EndTime)
						{                        
                            // If within same timeframe...
						    if (se.StartTime <= tds.StartTime &&
                            se.StartTime + duration >= tds.EndTime &&
                            se.AppointmentTypeUid == tds.AppointmentTypeUid)
						    {                        
                                // A fully covered slot of the same type is removed, unless the
                                // covering events have already used up their quota.
                                if (MaxDeletions(scheduleEvents, se, removeList))
                                    break; 

                                tdss.Remove(tds);
                                removeList.Add(tds);
                                break;
						    }

							//Discovering available time slot in the left and right hand side of appointment row 
							// Case: Appointment starts and ends within same day span

							// Case 1: LEFT HAND SIDE:  Appointment starts at the same time as template span.
							if (se.StartTime == tds.StartTime)
							{
								// Template day slot start times are moved to the next display interval when the appointment ends in the middle of one.
								short newStartTime = Convert.ToInt16(se.StartTime + duration);
                                // Rounds the appointment end up to the next display interval. For
                                // example, an end of 70 with an interval of 15 gives 4 remainder
                                // 10, so 5, and the slot starts at 75.
                                newStartTime = Convert.ToInt16((newStartTime / displayInterval) + ((newStartTime % displayInterval == 0) ? 0 : 1));
								
								tds.StartTime = Convert.ToInt16(newStartTime * displayInterval);
								if (tds.StartTime >= tds.EndTime)
								{
									tdss.Remove(tds);
									break;
								}
							} // CASE 2: APPOINTMENT STARTS LATER THAN SLOT
							else
							{

								// IF APPT FINISHES and IS < SLOT FINISH
								if (se.EndTime < tds.EndTime)
								{
									// An event inside the slot splits it. For example, slot
									// 540–600 and event 555–570 become 540–555 plus a new piece
									// from 570 to 600.
									TemplateDaySlot newTds = new TemplateDaySlot(tds);
									newTds.StartTime = Convert.ToInt16(se.StartTime + duration);
									tdss.Add(newTds);
								}

								// The original slot is cut to end where the event starts.
								if (se.StartTime > tds.StartTime)
								{
									tds.EndTime = se.StartTime;
								}
								else
								{
									tdss.Remove(tds);
									uids.Add(se.Uid);
									break;
								}
								uids.Add(se.Uid);							
							}
						}// End within an appointment
					}// End Uids already contains							
				}// End ScheduleEvents
			} // End While	
		}	


		#endregion

		#region DEBUGGER

		/// <summary>
		/// Debugger view showing the day's minute values as clock times. A missing start or end
		/// shows "NULL", and duration shows -1.
		/// </summary>
		protected class ListCalendarTemplateDayDebugView: EntityObject<ListCalendarTemplateDay>.EntityObjectDebugView
		{
			public ListCalendarTemplateDayDebugView(EntityObject<ListCalendarTemplateDay> eo) : base(eo) { }

			public string StartTime{ get { return ((ListCalendarTemplateDay)this.eo).StartTimeNull.HasValue ? DateTime.Today.AddMinutes(((ListCalendarTemplateDay)this.eo).StartTime).ToShortTimeString() : "NULL"; } }

			public string EndTime { get { return ((ListCalendarTemplateDay)this.eo).EndTimeNull.HasValue ? DateTime.Today.AddMinutes(((ListCalendarTemplateDay)this.eo).EndTime).ToShortTimeString() : "NULL"; } }

			public int Duration { get { return (((ListCalendarTemplateDay)this.eo).StartTimeNull.HasValue && ((ListCalendarTemplateDay)this.eo).EndTimeNull.HasValue) ? ((ListCalendarTemplateDay)this.eo).EndTime - ((ListCalendarTemplateDay)this.eo).StartTime : -1; } }

		}

		#endregion

	}
}
