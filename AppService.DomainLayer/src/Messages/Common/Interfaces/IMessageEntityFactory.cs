/*
 * Declares FromMessage, which takes a LoadedMessage and returns a MessageEntity.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Messages.Entities;

namespace AppService.DomainLayer.Messages.Common.Interfaces
{
    public interface IMessageEntityFactory
    {
        MessageEntity FromMessage(LoadedMessage loadedMessage);
    }
}
