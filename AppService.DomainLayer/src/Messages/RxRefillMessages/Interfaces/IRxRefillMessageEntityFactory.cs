/*
 * Yields RxRefillMessageEntity objects either through a parameterless New or from a
 * LoadedRxRefillMessageBase.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Interfaces
{
    public interface IRxRefillMessageEntityFactory
    {
        RxRefillMessageEntity New();

        RxRefillMessageEntity FromMessage(LoadedRxRefillMessageBase loadedMessageBase);
    }
}
