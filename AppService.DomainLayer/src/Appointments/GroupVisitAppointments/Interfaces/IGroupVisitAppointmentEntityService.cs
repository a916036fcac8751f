/*
 * Service contract for group visit appointments: the generic domain entity service plus create and
 * update operations. Each takes its own command and returns a CommandResult with the entity.
 */
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces
{
    public interface IGroupVisitAppointmentEntityService : IDomainEntityService<GroupVisitAppointmentEntity>
    {
        CommandResult<GroupVisitAppointmentEntity> CreateAppointment(CreateGroupVisitAppointmentCommand command);

        CommandResult<GroupVisitAppointmentEntity> UpdateAppointment(UpdateGroupVisitAppointmentCommand command);
    }
}
