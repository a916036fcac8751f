/*
 * Adds the Id of the stored appointment to load. The service returns a failure when nothing
 * matches it.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using System;

namespace AppService.DomainLayer.Appointments.EventAppointments.Commands
{
    public class UpdateEventAppointmentCommand : EventAppointmentCommand
    {
        public Guid Id { get; set; }
    }
}
