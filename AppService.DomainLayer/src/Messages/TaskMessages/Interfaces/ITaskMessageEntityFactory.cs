/*
 * Builds TaskMessageEntity instances, either empty through New or filled from a LoadedMessage
 * through FromMessage.
 */
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.TaskMessages.Entities;

namespace AppService.DomainLayer.Messages.TaskMessages.Interfaces
{
    public interface ITaskMessageEntityFactory
    {
        TaskMessageEntity New();

        TaskMessageEntity FromMessage(LoadedMessage message);
    }
}
