/*
 * Adds the Id of the stored group visit appointment that the update targets.
 */
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using System;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands
{
    public class UpdateGroupVisitAppointmentCommand : GroupVisitAppointmentCommand
    {
        public Guid Id { get; set; }
    }
}
