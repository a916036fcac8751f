/*
 * Yields PhoneMessageEntity objects either through a parameterless New or from a
 * LoadedPhoneMessage.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.PhoneMessages.Interfaces
{
    public interface IPhoneMessageEntityFactory
    {
        PhoneMessageEntity New();

        PhoneMessageEntity FromMessage(LoadedPhoneMessage loadedMessage);
    }
}
