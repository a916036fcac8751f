/*
 * An appointment for a patient in a time slot, with optional check-in status, confirmation date
 * and cancellation time.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    public class Appointment
    {
        public long AppointmentID { get; set; }
        public long PatientID { get; set; }
        /// <summary>
        /// Data annotation validation rejects an appointment that has no time slot.
        /// </summary>
        [Required]
        public TimeSlot TimeSlot { get; set; }
        public AppointmentCheckInStatus? Status { get; set; }
        public DateTime? DateConfirmed { get; set; }
        public DateTimeOffset? DateCancelled { get; set; }
    }
}
