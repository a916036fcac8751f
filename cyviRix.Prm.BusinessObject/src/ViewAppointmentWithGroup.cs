/*
 * Gives a grouped appointment view row the same IScheduleEvent behaviour: times are converted into
 * the row's TimeZone when it is set, and duration, start and end are measured in minutes, or -1
 * when the source value is null.
 */
using Neo.Core;
using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewAppointmentWithGroup : ViewAppointmentWithGroupBase, IScheduleEvent
	{
		protected internal ViewAppointmentWithGroup(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public bool AllowCheckout
		{
			// Requires an exact, case-sensitive status name.
			get { return AppointmentStatus.Name == "Ready to Discharge"; }
		}

		public override DateTime StartDateTime
		{
			get
			{
				// FindSystemTimeZoneById throws TimeZoneNotFoundException for an unknown id.
				return string.IsNullOrEmpty(TimeZone) ? base.StartDateTime :
					TimeZoneInfo.ConvertTime(base.StartDateTime, TimeZoneInfo.FindSystemTimeZoneById(TimeZone));
			}
		}

		public override DateTime EndDateTime
		{
			get
			{
				return string.IsNullOrEmpty(TimeZone) ? base.EndDateTime :
					TimeZoneInfo.ConvertTime(base.EndDateTime, TimeZoneInfo.FindSystemTimeZoneById(TimeZone));
			}
		}

		public short Duration
		{
			get
			{
				if (!StartDateTimeNull.HasValue || !EndDateTimeNull.HasValue)
					return -1;
				// e.g. 14:00 to 14:30 gives 30; values round to whole minutes and overflow beyond
				// 32767.
				return Convert.ToInt16((EndDateTime - StartDateTime).TotalMinutes);
			}
		}

		public short StartTime
		{
			get
			{
				if (!StartDateTimeNull.HasValue)
					return -1;
				// e.g. 08:15 gives 495 minutes after midnight.
				return Convert.ToInt16(StartDateTime.TimeOfDay.TotalMinutes);
			}
		}

		public short EndTime
		{
			get
			{
				if (!EndDateTimeNull.HasValue)
					return -1;
				return Convert.ToInt16(EndDateTime.TimeOfDay.TotalMinutes);
			}
		}

        public Guid Uid
        {
            get { return AppointmentUid; }
        }
    }
}
