/*
 * Exposes phone messages to callers through DTOs and delegates the actual reads and writes to the
 * phone message entity service. Commands are turned into domain inputs by MessageDetailMapper, and
 * the results are mapped back into DTOs. An update returns the general message detail, while a
 * create returns the phone-specific detail.
 */
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.Core.Repositories.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.PhoneMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using System;

namespace AppService.DataAccessLayer.Messages.PhoneMessages
{
    public class PhoneMessageRepository : MessageRepositoryBase, IPhoneMessageRepository
    {
        private readonly IMessageMapperService _messageMapperService;

        private readonly IPhoneMessageEntityService _phoneMessageEntityService;

        public PhoneMessageRepository(IMessageMapperService messageMapperService
            , IPhoneMessageEntityService phoneMessageEntityService)
        {
            _messageMapperService = messageMapperService;
            _phoneMessageEntityService = phoneMessageEntityService;
        }

        /// <summary>
        /// Loads the entity by id and maps it with the generic Map extension into the phone message
        /// detail DTO.
        /// </summary>
        public PhoneMessageDetailDto GetPhoneMessage(Guid messageId)
        {
            return _phoneMessageEntityService.Get(messageId).Map<PhoneMessageDetailDto>();
        }

        /// <summary>
        /// The update result is converted through the shared mapper service, so callers get the
        /// general MessageDetailDto rather than the phone-specific one.
        /// </summary>
        public CommandResult<MessageDetailDto> UpdatePhoneMessage(UpdatePhoneMessageCommandDto command)
        {
            return _phoneMessageEntityService.UpdatePhoneMessage(MessageDetailMapper.Map(command)).Convert(e => _messageMapperService.MapToMessageDetailDto(e));
        }

        /// <summary>
        /// Unlike update, the create result is converted by the generic Convert into a
        /// PhoneMessageDetailDto.
        /// </summary>
        public CommandResult<PhoneMessageDetailDto> CreatePhoneMessage(CreatePhoneMessageCommandDto command)
        {
            return _phoneMessageEntityService.CreatePhoneMessage(MessageDetailMapper.Map(command)).Convert<PhoneMessageDetailDto>();
        }
    }
}
