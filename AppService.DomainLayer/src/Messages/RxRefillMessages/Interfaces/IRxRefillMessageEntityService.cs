/*
 * Declares one create and two update operations for rx refill messages, each returning a
 * CommandResult that wraps the resulting entity.
 */
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Commands;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Interfaces
{
    public interface IRxRefillMessageEntityService : IDomainEntityService<RxRefillMessageEntity>
    {
        CommandResult<RxRefillMessageEntity> UpdateRxRefillMessage(UpdateRxRefillMessageCommand command);

        /// <summary>
        /// Sits beside UpdateRxRefillMessage with its own command type, so the call a caller makes
        /// is picked by the command it builds.
        /// </summary>
        CommandResult<RxRefillMessageEntity> UpdateRxRefillMessageV2(UpdateRxRefillMessageCommandV2 command);

        CommandResult<RxRefillMessageEntity> CreateRxRefillMessage(CreateRxRefillMessageCommand command);
    }
}
