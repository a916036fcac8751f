/*
 * Update command: the shared fields plus Id, the appointment to reload.
 */
using System;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands
{
    public class UpdateBlockingEventAppointmentCommand : BlockingEventAppointmentCommand
    {
        public Guid Id { get; set; }
    }
}
