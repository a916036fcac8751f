/*
 * Binds the shared message repository contract and its lookups to phone message entities.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;

namespace AppService.DomainLayer.Messages.PhoneMessages.Interfaces
{
    public interface IPhoneMessageEntityRepository : IMessageEntityRepository<PhoneMessageEntity>
    {
    }
}
