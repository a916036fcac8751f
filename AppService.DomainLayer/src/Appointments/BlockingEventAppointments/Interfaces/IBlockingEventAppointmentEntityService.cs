/*
 * Service contract for blocking-event appointments: the generic domain entity service plus create
 * and update operations. Each takes its own command and returns a CommandResult carrying the
 * entity.
 */
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces
{
    public interface IBlockingEventAppointmentEntityService : IDomainEntityService<BlockingEventAppointmentEntity>
    {
        CommandResult<BlockingEventAppointmentEntity> CreateAppointment(CreateBlockingEventAppointmentCommand command);

        CommandResult<BlockingEventAppointmentEntity> UpdateAppointment(UpdateBlockingEventAppointmentCommand command);
    }
}
