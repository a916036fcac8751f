/*
 * An appointment type identified by ID, with a code and a description.
 */
using System;

namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    public class AppointmentType
    {
        public long ID { get; set; }
        public String Code { get; set; }
        public String Description { get; set; }
    }
}
