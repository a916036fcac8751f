/*
 * Converts message statuses both ways between the core model enum and the entity's nested enum,
 * using one shared two-pair table in which Open pairs with Incomplete and Closed pairs with
 * Complete.
 */
using System;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DomainLayer.Messages.Common
{
    public class CommonMessageEntityMappers : ITypeMapper<MessageStatus, MessageEntityBase.MessageStatus>
        , ITypeMapper<MessageEntityBase.MessageStatus, MessageStatus>
    {
        /// <summary>
        /// This single static table serves both Map overloads, so adding a status pair here changes
        /// both directions at once.
        /// </summary>
        private static readonly EnumMapper<MessageStatus, MessageEntityBase.MessageStatus> MessageStatusMapper = new EnumMapper<MessageStatus, MessageEntityBase.MessageStatus>(
          Tuple.Create(MessageStatus.Open, MessageEntityBase.MessageStatus.Incomplete),
          Tuple.Create(MessageStatus.Closed, MessageEntityBase.MessageStatus.Complete)
        );

        public MessageEntityBase.MessageStatus Map(MessageStatus source)
        {
            return MessageStatusMapper.Map(source);
        }

        public MessageStatus Map(MessageEntityBase.MessageStatus source)
        {
            return MessageStatusMapper.Map(source);
        }
    }
}
