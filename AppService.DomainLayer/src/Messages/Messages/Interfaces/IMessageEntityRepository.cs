/*
 * Fixes the shared message repository contract to general message entities, adding no members.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Messages.Entities;

namespace AppService.DomainLayer.Messages.Messages.Interfaces
{
    public interface IMessageEntityRepository : IMessageEntityRepository<MessageEntity>
    {
    }
}
