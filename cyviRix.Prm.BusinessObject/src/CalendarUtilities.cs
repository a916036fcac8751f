using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {

	public class CalendarUtilities
	{
        #region constructors
		public CalendarUtilities(Interfaces.ICalendar calendar) {
			this.calendar = calendar;
		}
		#endregion

		#region protected variables

		protected Interfaces.ICalendar calendar;
		
		#endregion

		#region individual calendar methods

		#region Templates

		public RelCalendarCalendarTemplateHead GetCalendarTemplateRelation(DateTime oDate) {
			// A default (unset) date has no template; callers then fall back to the calendar's own
			// settings.
			if (oDate.Equals(DateTime.MinValue)) {
				return null;
			}

			var oCalendarTemplateRelationFactory = new RelCalendarCalendarTemplateHeadFactory(this.calendar.Context);
			// The upper bound is the last millisecond of the day, so a relation starting any time
			// that day counts; a null EndDate means open-ended.
			var oQualifier = "CalendarUid = {0} AND StartDate <= {1} AND (EndDate >= {2} OR EndDate = {3})";
			var oCalendarTemplateRelations = oCalendarTemplateRelationFactory.Find(oQualifier, this.calendar.CalendarUid, 
			                                                                      oDate.Date.AddDays(1).AddMilliseconds(-1), oDate.Date, null);

			//The logic will find calendar template records, sort by ZIndex and then run the
			//check assignment state to see if it's in the right time state.

			//If multiple Calendar Template Relations are valid the one with the lowest ZIndex will be used
			//If multiple Calendar Template Relations are valid and they have the same Z index it will be used 
			//	in order of import however this order is not guaranteed and should not be placed in reliance on 
			//	this behavior.

			if (oCalendarTemplateRelations.Count == 0) {
				return null;
			}

				
			// Lowest ZIndex wins: the first relation whose assignment state accepts the date is
			// returned, so order of this sort decides precedence.
			oCalendarTemplateRelations.Sort("ZIndex", SortDirection.Ascending);
			foreach (RelCalendarCalendarTemplateHead oRel in oCalendarTemplateRelations) {
				if (oRel.CheckAssignmentState(oDate)) {
					return oRel;
				}

			}
			
			return null;
		}

		public ListCalendarTemplateHead GetCalendarTemplate(DateTime oDate) {
			var oCalendarTemplateRelation = GetCalendarTemplateRelation(oDate);

			// Null when no template relation applies to the date.
			return oCalendarTemplateRelation == null ? null : oCalendarTemplateRelation.CalendarTemplateHead;
		}

		public ListCalendarTemplateDay GetCalendarTemplateDay(DateTime oDate) {
			var oCalendarTemplateRelation = GetCalendarTemplateRelation(oDate);

			return oCalendarTemplateRelation == null || oCalendarTemplateRelation.CalendarTemplateHead == null
			       	? null
			       	: oCalendarTemplateRelation.GetCalendarTemplateDay(oDate);
		}

		#endregion

		#region calendar properties

		/// <summary>
		/// Day template provider first, then the calendar default; Guid.Empty when neither is set.
		/// </summary>
		public Guid GetProviderUid(DateTime oDate) {
			var oCalendarTemplateDay = GetCalendarTemplateDay(oDate);

			if (oCalendarTemplateDay != null && oCalendarTemplateDay.ProviderUid != Guid.Empty) {
				return oCalendarTemplateDay.ProviderUid;
			}

			if (this.calendar.DefaultProviderUid != Guid.Empty) {
				return this.calendar.DefaultProviderUid;
			}

			return Guid.Empty;
		}

		public bool IsOpen(DateTime oDate) {
			var oCalendarTemplateDay = GetCalendarTemplateDay(oDate);
			// With no template day the calendar counts as open, so dates without a template are
			// never blocked here.
			return oCalendarTemplateDay == null || oCalendarTemplateDay.IsOpen;
		} 

		public bool IsInOfficeHours(DateTime StartDateTime, DateTime EndDateTime) {
			//if the calendar is not even open we know we're not in office hours
			if (!this.IsOpen(StartDateTime) || !this.IsOpen(EndDateTime)) {
				return false;
			}

			// Both bounds come from the start date's template, so a range crossing midnight is
			// measured against the start day's hours.
			short oStartTime = GetStartTime(StartDateTime);
			short oEndTime = GetEndTime(StartDateTime);

			// Times are minutes past midnight, e.g. 510 gives 8:30 (510 / 60 = 8, 510 % 60 = 30).
			var OOfficeStartTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day,
			                                    (int)Math.Floor((double)oStartTime / 60), oStartTime % 60, 0);
			var OOfficeEndTime = new DateTime(StartDateTime.Year, StartDateTime.Month, StartDateTime.Day,
			                                  (int)Math.Floor((double)oEndTime / 60), oEndTime % 60, 0);

			// The whole range must lie inside office hours; touching either edge still counts as
			// inside.
			return OOfficeStartTime <= StartDateTime && OOfficeEndTime >= EndDateTime;
		}

		public DateTime StartDateTime(DateTime ReferenceDate) {
			var oStartTime = GetStartTime(ReferenceDate);
			var oStartDateTime = DateTime.Parse(ReferenceDate.ToString("d")); //this allows us to truncate ReferenceDate to just the date
			// 1050 minutes gives 17 hours plus 30 minutes, i.e. 17:30 on the reference date.
			oStartDateTime = oStartDateTime.AddHours(Math.Floor((double) oStartTime/60));
			oStartDateTime = oStartDateTime.AddMinutes(oStartTime%60);
			return oStartDateTime;
		}

		public DateTime EndDateTime(DateTime ReferenceDate) {
			var nEndTime = GetEndTime(ReferenceDate);
			var oEndDateTime = DateTime.Parse(ReferenceDate.ToString("d")); //this allows us to truncate ReferenceDate to just the date
			oEndDateTime = oEndDateTime.AddHours(Math.Floor((double)nEndTime / 60));
			oEndDateTime = oEndDateTime.AddMinutes(nEndTime % 60);
			return oEndDateTime;
		}

		/// <summary>
		/// Resolution order: template day, then template head, then the calendar; a DB null at one
		/// level falls through to the next.
		/// </summary>
		public short GetStartTime(DateTime oDate) {
			var oCalendarTemplateDay = GetCalendarTemplateDay(oDate);

			if (oCalendarTemplateDay != null && !oCalendarTemplateDay.IsDBNullValue("StartTime")) {
				return oCalendarTemplateDay.StartTime;
			}

			var oCalendarTemplate = GetCalendarTemplate(oDate);
			if (oCalendarTemplate != null && !oCalendarTemplate.IsDBNullValue("StartTime")) {
				return oCalendarTemplate.StartTime;
			}

			return this.calendar.StartTime;
		}

		public short GetEndTime(DateTime oDate) {
			var oCalendarTemplateDay = GetCalendarTemplateDay(oDate);

			if (oCalendarTemplateDay != null && !oCalendarTemplateDay.IsDBNullValue("EndTime")) {
				return oCalendarTemplateDay.EndTime;
			}

			var oCalendarTemplate = GetCalendarTemplate(oDate);
			if (oCalendarTemplate != null && !oCalendarTemplate.IsDBNullValue("EndTime")) {
				return oCalendarTemplate.EndTime;
			}

			return this.calendar.EndTime;
		}

		/// <summary>
		/// Only the template head carries a display interval, so the template day is not consulted.
		/// </summary>
		public short GetDisplayInterval(DateTime oDate) {
			var oCalendarTemplate = GetCalendarTemplate(oDate);
			if (oCalendarTemplate != null) {
				return oCalendarTemplate.DisplayInterval;
			}

			return this.calendar.DisplayInterval;
		}

		public DateTime GetNextDisplayIntervalTime(DateTime oDateTime) {
			//given any datetime, we need to find the next DisplayInterval that is greater than 

			//we need just the date part of oDateTime to start our counter and we'll figure out the rest later
			DateTime oZeroTime = DateTime.Parse(oDateTime.ToString("d")); //this allows us to truncate oDateTime to just the date

			// This uses the calendar's interval, not GetDisplayInterval, so template overrides are
			// ignored here; a zero interval would throw on the modulo.
			short oDisplayInterval = this.calendar.DisplayInterval;

			TimeSpan nSpan = oDateTime.Subtract(oZeroTime);
			// Seconds are dropped: 9:07:45 with a 15-minute interval gives 547 minutes, remainder
			// 7, so 9:15; exactly 9:15:00 is returned unchanged.
			int nEpocTime = Convert.ToInt32(Math.Floor(nSpan.TotalMinutes));
			int oRemainder = Convert.ToInt32(nEpocTime % oDisplayInterval);
			if (oRemainder != 0) {
				return oZeroTime.AddMinutes(nEpocTime - oRemainder + oDisplayInterval);
			}

			return oDateTime;
		}

		public int GetNextZIndex() {
			var oCalendarTemplateHeadRelations = calendar.RelCalendarCalendarTemplateHeadCalendar.GetSortedList("ZIndex", SortDirection.Ascending);
			//if we don't have a Calendar Template Head Record then we need to start at 0
			if (oCalendarTemplateHeadRelations.Count == 0) {
				return 0;
			}

			// The list is ascending, so this is the highest ZIndex plus one, starting at 0 when
			// empty.
			return oCalendarTemplateHeadRelations[oCalendarTemplateHeadRelations.Count - 1].ZIndex+1;
		}

	    
        #endregion

        #endregion


	} // End of the CalendarUtilities class definition.
} // [cyviRix.Prm.BusinessObject]
