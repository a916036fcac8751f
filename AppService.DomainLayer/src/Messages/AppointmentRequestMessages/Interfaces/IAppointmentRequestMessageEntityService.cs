/*
 * Extends the domain entity service contract for AppointmentRequestMessageEntity with one
 * operation that takes an AppointmentRequestMessageCommand and returns a CommandResult holding the
 * entity.
 */
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces
{
    public interface IAppointmentRequestMessageEntityService : IDomainEntityService<AppointmentRequestMessageEntity>
    {
        CommandResult<AppointmentRequestMessageEntity> CreateUpdateAppointmentRequestMessage(AppointmentRequestMessageCommand command);
    }
}
