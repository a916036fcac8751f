/*
 * Extends the domain entity service contract for PhoneMessageEntity with create and update
 * operations, each taking its own command type and returning a CommandResult holding the entity.
 */
using AppService.DomainLayer.Messages.PhoneMessages.Commands;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.PhoneMessages.Interfaces
{
    public interface IPhoneMessageEntityService : IDomainEntityService<PhoneMessageEntity>
    {
        CommandResult<PhoneMessageEntity> UpdatePhoneMessage(UpdatePhoneMessageCommand command);

        CommandResult<PhoneMessageEntity> CreatePhoneMessage(CreatePhoneMessageCommand command);
    }
}
