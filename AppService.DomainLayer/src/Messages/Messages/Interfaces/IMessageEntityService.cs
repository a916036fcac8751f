/*
 * Declares the domain entity service for general message entities, adding nothing further.
 */
using AppService.DomainLayer.Messages.Messages.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Messages.Messages.Interfaces
{
    public interface IMessageEntityService : IDomainEntityService<MessageEntity>
    {
    }
}
