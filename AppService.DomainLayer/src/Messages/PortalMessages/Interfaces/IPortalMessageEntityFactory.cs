/*
 * Yields PortalMessageEntity objects three ways: through a parameterless New, from a
 * LoadedPortalMessage, or from an existing parent PortalMessageEntity through
 * NewFromParentMessage.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.Messages.Entities;

namespace AppService.DomainLayer.Messages.PortalMessages.Interfaces
{
    public interface IPortalMessageEntityFactory
    {
        PortalMessageEntity New();

        PortalMessageEntity FromPortalMessage(LoadedPortalMessage loadedMessage);

        PortalMessageEntity NewFromParentMessage(PortalMessageEntity parentMessageEntity);
    }
}
