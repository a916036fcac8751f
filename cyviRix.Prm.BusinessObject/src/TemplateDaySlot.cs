/*
 * An editable in-memory copy of a template day slot tied to one date, with StartTime and EndTime
 * counted as minutes from that date's midnight. ListCalendarTemplateDay's RemoveTemplateDaySlot
 * shortens these objects, splits them through the copy constructor and drops them when it cuts out
 * blocked or excluded time. The DateTime properties convert between the minute values and real
 * times.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
    [DebuggerDisplay("TemplateDaySlot {DebugDate,nq} {DebugStartTime,nq} to {DebugEndTime,nq} Duration={Duration,nq} AppointmentType={AppointmentType} {(Blocking ? \"Blocking\" : \"\"),nq} ")]
    public class TemplateDaySlot
    {
        public Guid CalendarTemplateDaySlotUid;
        public short StartTime;
        public short EndTime;
        public Guid AppointmentTypeUid;
        public string AppointmentType;
        public bool Blocking = false;
        /// <summary>
        /// Holds only the date part, set in the constructors, so the start and end arithmetic
        /// counts from midnight.
        /// </summary>
        private DateTime ReferenceDate; // The date of the template day
        public Guid RelCalendarCalendarTemplateHeadUid;

        /// <summary>
        /// Reads the appointment type's name and Blocking flag from the entity's AppointmentType
        /// when the slot is built. Later changes to the entity are not reflected in this slot.
        /// </summary>
        public TemplateDaySlot(ListCalendarTemplateDaySlot lctds, DateTime referenceDate, Guid relCalendarCalendarTemplateHeadUid)
        {
            this.RelCalendarCalendarTemplateHeadUid = relCalendarCalendarTemplateHeadUid;
            this.CalendarTemplateDaySlotUid = lctds.CalendarTemplateDaySlotUid;
            this.StartTime = lctds.StartTime;
            this.EndTime = lctds.EndTime;
            this.AppointmentTypeUid = lctds.AppointmentTypeUid;
            this.AppointmentType = lctds.AppointmentType.Name;
            this.Blocking = lctds.AppointmentType.Blocking;
            this.ReferenceDate = referenceDate.Date;
        }

        /// <summary>
        /// Gives an independent slot that can be shortened without changing the original.
        /// RemoveTemplateDaySlot uses it for the part left after an appointment.
        /// </summary>
        public TemplateDaySlot(TemplateDaySlot tds)
        {
            this.RelCalendarCalendarTemplateHeadUid = tds.RelCalendarCalendarTemplateHeadUid;
            this.CalendarTemplateDaySlotUid = tds.CalendarTemplateDaySlotUid;
            this.StartTime = tds.StartTime;
            this.EndTime = tds.EndTime;
            this.AppointmentTypeUid = tds.AppointmentTypeUid;
            this.AppointmentType = tds.AppointmentType;
            this.Blocking = tds.Blocking;
            this.ReferenceDate = tds.ReferenceDate;
        }

        public DateTime StartDateTime
        {
            get
            {
                DateTime dt = this.ReferenceDate;
                return dt.AddMinutes(this.StartTime);
            }
            // Stores the minutes between ReferenceDate and the value. For example, 01:00 on the
            // next day gives 1500, a value before ReferenceDate goes negative, and Convert.ToInt16
            // throws OverflowException past 32767 minutes.
            set
            {
                TimeSpan diff = value.Subtract(this.ReferenceDate);
                this.StartTime = Convert.ToInt16(diff.TotalMinutes);
            }
        }

        public DateTime EndDateTime
        {
            get
            {
                DateTime dt = this.ReferenceDate;
                return dt.AddMinutes(this.EndTime);
            }
            // Same conversion as the StartDateTime setter, applied to EndTime.
            set
            {
                TimeSpan diff = value.Subtract(this.ReferenceDate);
                this.EndTime = Convert.ToInt16(diff.TotalMinutes);
                
            }
        }

        /// <summary>
        /// Length in minutes, for example 540 to 600 gives 60. It is negative if EndTime comes
        /// before StartTime.
        /// </summary>
        public short Duration
        {
            get
            {
                return Convert.ToInt16(this.EndTime - this.StartTime);
            }
        }

        /// <summary>
        /// These text properties feed the DebuggerDisplay attribute on the class.
        /// </summary>
        internal string DebugDate { get { return this.ReferenceDate.ToShortDateString(); } }

        internal string DebugStartTime { get { return this.StartDateTime.ToShortTimeString(); } }


        internal string DebugEndTime { get { return this.EndDateTime.ToShortTimeString(); } }
    }
}
