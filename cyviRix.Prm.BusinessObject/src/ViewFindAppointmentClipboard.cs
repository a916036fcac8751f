/*
 * Returns an appointment clipboard row's start time, shifted into the row's own time zone when one
 * is named.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindAppointmentClipboard : ViewFindAppointmentClipboardBase
	{
        protected internal ViewFindAppointmentClipboard(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public override DateTime StartDateTime
        {
            get
            {
                // A null or empty TimeZone returns the stored time unchanged. Otherwise the value
                // must be a system time zone id, or FindSystemTimeZoneById throws
                // TimeZoneNotFoundException.
                if (String.IsNullOrEmpty(TimeZone))
                    return base.StartDateTime;
                else
                    return TimeZoneInfo.ConvertTime(base.StartDateTime, TimeZoneInfo.FindSystemTimeZoneById(TimeZone));
            }
        }
	}
}
