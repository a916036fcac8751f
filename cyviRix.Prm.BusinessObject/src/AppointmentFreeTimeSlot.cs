/*
 * Holds one span of open time on a single calendar day, with minute-of-day accessors for its
 * bounds, plus two IComparer classes over such spans. Each slot keeps full DateTime bounds and a
 * Date field holding the start's day at midnight. StartTime and EndTime read and write minutes
 * counted from that Date, so setting them keeps the day fixed. One comparer orders slots by
 * StartDateTime. The other measures a slot against a calendar and date range fixed at its
 * construction.
 */
using System;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	public class AppointmentFreeTimeSlot
	{
		public Guid CalendarUid;
		public Guid AppointmentTypeUid;
		public DateTime StartDateTime;
		public DateTime EndDateTime;
		/// <summary>
		/// The start's day at midnight, got by formatting StartDateTime as a short date in the
		/// current culture and parsing it back. It is set only in the constructors and is not
		/// updated when StartDateTime changes later.
		/// </summary>
		public DateTime Date;

		public AppointmentFreeTimeSlot(Guid CalendarUid, DateTime StartDateTime, DateTime EndDateTime)
		{
			this.CalendarUid = CalendarUid;
			this.AppointmentTypeUid = Guid.Empty;
			this.StartDateTime = StartDateTime;
			this.EndDateTime = EndDateTime;
			this.Date = DateTime.Parse( StartDateTime.ToString("d") );
		}
		public AppointmentFreeTimeSlot(Guid CalendarUid, Guid AppointmentTypeUid, DateTime StartDateTime, DateTime EndDateTime)
		{
			this.CalendarUid = CalendarUid;
			this.AppointmentTypeUid = AppointmentTypeUid;
			this.StartDateTime = StartDateTime;
			this.EndDateTime = EndDateTime;
			this.Date = DateTime.Parse( StartDateTime.ToString("d") );
		}

		/// <summary>
		/// Copies calendar, type and both bounds, then overwrites start and end with minutes from
		/// this slot's day. For example, Spawn(540, 600) gives 09:00 to 10:00 of the same day. The
		/// copy's Date comes from the original StartDateTime, so both slots share one day.
		/// </summary>
		public AppointmentFreeTimeSlot Spawn(short StartTime, short EndTime)
		{
			AppointmentFreeTimeSlot afts = new AppointmentFreeTimeSlot( this.CalendarUid, this.StartDateTime, this.EndDateTime);
			afts.AppointmentTypeUid = this.AppointmentTypeUid;
			afts.StartTime = StartTime;
			afts.EndTime = EndTime;
			return afts;
		}

		private short ConvertToMinutes(DateTime newDt)
		{
			// Minutes from Date to the value. Convert.ToInt16 rounds the double and throws
			// OverflowException past 32767 minutes. An end at the next midnight reads as 1440.
			return Convert.ToInt16( newDt.Subtract(this.Date).TotalMinutes);
		}

		private DateTime ConvertToDateTime(short Minutes)
		{
			// Splits minutes into whole hours and the remainder. For example, 615 gives
			// Floor(10.25) = 10 hours plus 615 % 60 = 15 minutes, which is 10:15 on Date.
			return this.Date.AddHours( Math.Floor( ((double)Minutes / 60) )).AddMinutes( Minutes % 60 );
		}

		public short StartTime
		{
			get { return ConvertToMinutes(this.StartDateTime); }
			set { this.StartDateTime = ConvertToDateTime(value); }
		}
		
		public short EndTime
		{
			get { return ConvertToMinutes(this.EndDateTime); }
			set { this.EndDateTime = ConvertToDateTime(value); }
		}
		
		public string StartTimeString
		{
			// Write-only: joins Date's short-date text with the value and parses the result, so
			// "9:30 AM" sets 09:30 on this slot's day. Text that does not parse throws
			// FormatException.
			set { this.StartDateTime = DateTime.Parse( Date.ToString("d") + " " + value ); }
		}
		
		public string EndTimeString
		{
			set { this.EndDateTime = DateTime.Parse( Date.ToString("d") + " " + value ); }
		}

		public bool IsValid
		{
			get
			{
				// A strict comparison, so a zero-length slot is invalid.
				return (StartDateTime < EndDateTime);
			}
		}
	}

    /// <summary>
    /// Sorting Class - no pagination needed
    /// </summary>
	public class AppointmentFreeTimeSlotStartDateSort : IComparer
	{
		public AppointmentFreeTimeSlotStartDateSort()
		{
		}

		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			AppointmentFreeTimeSlot aftsX = (AppointmentFreeTimeSlot)x;
			AppointmentFreeTimeSlot aftsY = (AppointmentFreeTimeSlot)y;
			// Both arguments are cast, so any object that is not a slot throws
			// InvalidCastException.
			return aftsX.StartDateTime.CompareTo(aftsY.StartDateTime);
		}
		#endregion
	}
    /// <summary>
    /// Search Class - no pagination needed
    /// </summary>
	public class AppointmentFreeTimeSlotDateSearch : IComparer
	{
		/// <summary>
		/// The calendar and range that every Compare call measures x against. The result never
		/// depends on y beyond its cast.
		/// </summary>
		private Guid _calendarUid;
		private DateTime _startDate, _endDate;
		public AppointmentFreeTimeSlotDateSearch(Guid CalendarUid, DateTime StartDate, DateTime EndDate)
		{
			this._calendarUid = CalendarUid;
			this._startDate = StartDate;
			this._endDate = EndDate;
		}
		#region IComparer Members

		/// <summary>
		/// Compares x's calendar with the calendar given to the constructor, then x's times with
		/// the date range given to the constructor; a slot overlapping the range matches.
		/// </summary>
		int IComparer.Compare(object x, object y)
		{
			AppointmentFreeTimeSlot aftsX = (AppointmentFreeTimeSlot)x;
			AppointmentFreeTimeSlot aftsY = (AppointmentFreeTimeSlot)y;
			int result = aftsX.CalendarUid.CompareTo(this._calendarUid);
			if (result != 0)
				return result;
			// Bounds act as half-open, so touching slots don't match. With a range of 09:00 to
			// 10:00, a slot from 08:00 to 09:00 gives -1, one from 10:00 to 11:00 gives 1, and one
			// from 09:30 to 11:00 gives 0.
			if (aftsX.EndDateTime <= this._startDate)
				return -1;
			if (aftsX.StartDateTime >= this._endDate)
				return 1;
			return 0;
		}
		#endregion
	}

}
