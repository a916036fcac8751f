/*
 * Holds the fields shared by the create and update blocking-event commands. The service copies
 * each one onto the entity, with StartDate and EndDate becoming StartDateTime and EndDateTime.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands
{
    public abstract class BlockingEventAppointmentCommand
    {
        public AppointmentTypeValue AppointmentType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public AppointmentStatusValue AppointmentStatus { get; set; }
        public CalendarValue Calendar { get; set; }
        public PhoneNumberValue Phone { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Passed unchanged to the entity's HandleBlockedSlot.
        /// </summary>
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }

        public FinancialCenterValue FinancialCenter { get; set; }
    }
}
