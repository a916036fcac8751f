/*
 * Service contract for event appointments: the generic domain entity service plus create and
 * update operations. Each takes its own command and returns a CommandResult with the entity.
 */
using AppService.DomainLayer.Appointments.EventAppointments.Commands;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Appointments.EventAppointments.Interfaces
{
    public interface IEventAppointmentEntityService : IDomainEntityService<EventAppointmentEntity>
    {
        CommandResult<EventAppointmentEntity> CreateAppointment(CreateEventAppointmentCommand command);

        CommandResult<EventAppointmentEntity> UpdateAppointment(UpdateEventAppointmentCommand command);
    }
}
