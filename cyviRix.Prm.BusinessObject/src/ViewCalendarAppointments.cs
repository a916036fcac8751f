using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Free-time search over one calendar: its date range is cut into per-day open windows, and
    /// times held by blocking appointment types are removed from each window.
    /// </summary>
    public class ViewCalendarAppointments : ViewCalendarAppointmentsBase
    {
        protected internal ViewCalendarAppointments( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

        /// <summary>
        /// SplitBlockingAppointmentType
        ///     goes through calendar day slots that define appointment type blocking times
        ///     and spawns free time slots around each day slot. Removes this portion of
        ///     time from each free time slot.
        /// </summary>
        /// <param name="afts"></param>
        /// <returns></returns>
        private ArrayList SplitBlockingAppointmentType(AppointmentFreeTimeSlot afts)
        {
            // Collects the pieces of the slot left over once blocking day slots have been cut out.
            ArrayList ftsList = new ArrayList();

            short st = afts.StartTime;
            short et = afts.EndTime;
            
            ListCalendarTemplateDay day = Calendar.CalendarUtilities.GetCalendarTemplateDay( afts.StartDateTime );
            // Matches active blocking day slots that lie wholly inside the slot, start inside it,
            // end inside it, or cover it, so partial overlaps at either edge are caught too.
            IEntityObjectList<ListCalendarTemplateDaySlot> daySlotList = day.ListCalendarTemplateDaySlotCalendarTemplateDay.Find("((StartTime >= {0} AND EndTime <= {1}) OR (StartTime > {2} AND StartTime < {3}) OR (EndTime > {4} AND EndTime < {5}) OR (StartTime <= {8} AND EndTime >= {9})) AND Inactive = {6} AND AppointmentType.Blocking = {7}", new Object[]{st, et, st, et, st, et, 0, 1, st, et});

            if(daySlotList.Count > 0)
            {
                // Blocking slots are handled left to right, so each one trims or splits only what
                // is left after the earlier ones.
                daySlotList.Sort("StartTime", SortDirection.Ascending);
                foreach(ListCalendarTemplateDaySlot blockingSlot in daySlotList)
                {
                    // @NOTE: This removes the ability to have mutiple day slots per day???
                    st = afts.StartTime;
                    // Bounds are re-read on each pass because the previous blocking slot may have
                    // moved the start or the end.
                    et = afts.EndTime;

                    // The slot starts with or inside the blocked time, so only the part after the
                    // block remains.
                    if(st == blockingSlot.StartTime || ( st > blockingSlot.StartTime && et > blockingSlot.EndTime ))
                    {
                        // SNAP SLOT TO END OF BLOCKED SLOT
                        afts.StartTime = blockingSlot.EndTime;
                    }
                    else if(st < blockingSlot.StartTime && et > blockingSlot.EndTime)
                    {
                        // SPAWN SLOT BEFORE BLOCKED SLOT
                        AppointmentFreeTimeSlot spawnedSlot = afts.Spawn(st, blockingSlot.StartTime);

                        // SNAP SLOT TO END OF BLOCKED SLOT
                        afts.StartTime = blockingSlot.EndTime;
                        
                        // ADD NEW SLOT
                        if(spawnedSlot.IsValid)
                            ftsList.Add(spawnedSlot);
                    }
                    else
                    {
                        // SNAP SLOT TO BEGINING OF BLOCKED SLOT
                        afts.EndTime = blockingSlot.StartTime;
                    }
                }
                // After trimming, the remainder is kept only if it still spans some time.
                if(afts.IsValid)
                    ftsList.Add(afts);
            }
            else
            {
                // With nothing blocking, the whole slot is returned as it is.
                ftsList.Add(afts);
            }
            return ftsList;
        }

        /// <summary>
        /// SplitFreeTime
        ///     finds free time based on a search date range and the calendar created date range
        /// </summary>
        /// <param name="SearchStartDateTime"></param>
        /// <param name="SearchEndDateTime"></param>
        /// <returns></returns>
        public ArrayList SplitFreeTime(DateTime SearchStartDateTime, DateTime SearchEndDateTime)
        {
            ArrayList ftsList = new ArrayList();

            /////// Calendar day slots not based on 15 minute intervals... make sure search start date 
            /////// contains even multiples of the calendar displayInterval
            double tempMinutes = SearchStartDateTime.Minute % Calendar.DisplayInterval;
            // Minutes needed to reach the next display boundary. With interval 15 and a start at
            // 9:07: 7 % 15 = 7, then 15 - 7 = 8, so the start becomes 9:15.
            tempMinutes = (tempMinutes == 0) ? 0 : Calendar.DisplayInterval - tempMinutes;
            SearchStartDateTime = SearchStartDateTime.AddMinutes(tempMinutes);
            // The end moves by the same amount, so the search keeps its length.
            SearchEndDateTime = SearchEndDateTime.AddMinutes(tempMinutes);
            ////// End
                
            SearchStartDateTime = ( SearchStartDateTime > this.StartDateTime ) ? SearchStartDateTime : this.StartDateTime;
            SearchEndDateTime = ( this.EndDateTime < SearchEndDateTime ) ? this.EndDateTime : SearchEndDateTime;

            // One pass per day. After the first day the start is midnight, and the open window on
            // the next line sets the real start.
            while( SearchStartDateTime < SearchEndDateTime )
            {
                if(Calendar.CalendarUtilities.IsOpen(SearchStartDateTime))
                {
                    DateTime calendarDateTimeStart = Calendar.CalendarUtilities.StartDateTime(SearchStartDateTime);
                    DateTime calendarDateTimeEnd = Calendar.CalendarUtilities.EndDateTime(SearchStartDateTime);
                    // The free slot is the overlap of the search range with that day's opening
                    // hours.
                    DateTime ftsStartDate = (SearchStartDateTime > calendarDateTimeStart) ? SearchStartDateTime : calendarDateTimeStart;
                    DateTime ftsEndDate = (SearchEndDateTime < calendarDateTimeEnd) ? SearchEndDateTime : calendarDateTimeEnd;
                    
                    AppointmentFreeTimeSlot afts = new AppointmentFreeTimeSlot(this.CalendarUid, ftsStartDate, ftsEndDate);
                    
                    // A day whose window is empty or reversed gives no slot.
                    if ( afts.IsValid )
                        ftsList.AddRange(SplitBlockingAppointmentType(afts));
                }
                // increment to next day
                SearchStartDateTime = DateTime.Parse(SearchStartDateTime.AddDays(1).ToString("d"));
            }
            return ftsList;
        }
    }
}
