/*
 * Declares MapTaskMessage, which takes a TaskMessageEntity and returns a TaskMessageDetailDto.
 */
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.TaskMessages.Entities;

namespace AppService.DomainLayer.Messages.Messages.Interfaces
{
    public interface ITaskMessageMapperService
    {
        TaskMessageDetailDto MapTaskMessage(TaskMessageEntity message);
    }
}
