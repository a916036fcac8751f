/*
 * Turns a loaded message record into a MessageEntity by handing it straight to
 * MessageEntityMapper, keeping no state of its own.
 */
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Messages.Entities;

namespace AppService.DomainLayer.Messages.Messages
{
    public sealed class MessageEntityFactory : IMessageEntityFactory
    {
        public MessageEntity FromMessage(LoadedMessage loadedMessage)
        {
            return MessageEntityMapper.MapMessageToEntity(loadedMessage);
        }
    }
}
