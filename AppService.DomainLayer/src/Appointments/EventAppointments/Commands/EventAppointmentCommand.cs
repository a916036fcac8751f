/*
 * Carries the values a caller supplies for an event appointment, and the service copies each one
 * onto the entity. The create command adds nothing to this shared base.
 */
using AppService.Core.Models.Appointments;
using System;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.EventAppointments.Commands
{
    public abstract class EventAppointmentCommand
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public AppointmentStatusValue AppointmentStatus { get; set; }
        public CalendarValue Calendar { get; set; }
        public PhoneNumberValue Phone { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Copied to the entity as is. The factory never sets it when loading, so an entity gets
        /// this value only from a command.
        /// </summary>
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
        public FinancialCenterValue FinancialCenter { get; set; }
    }
    public class CreateEventAppointmentCommand : EventAppointmentCommand
    {
    }
}
