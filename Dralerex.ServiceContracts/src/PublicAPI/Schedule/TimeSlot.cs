/*
 * A time slot tying a practitioner, a location and an appointment type to start and end times that
 * keep their offsets.
 */
using System;

namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    public class TimeSlot
    {
        public long ID { get; set; }
        public long PractictionerID { get; set; }
        public long LocationID { get; set; }
        public long AppointmentTypeID { get; set; }
        public DateTimeOffset Start { get; set; }
        public DateTimeOffset End { get; set; }
    }
}
