/*
 * Builds a task-message detail DTO from its entity. It picks the newest note, copies the urgency
 * name and color, and then lets MessageDetailMapper fill the shared base fields on the same
 * object.
 */
using System.Linq;

using AppService.Core.Models.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.TaskMessages.Entities;

namespace AppService.DataAccessLayer.Messages.TaskMessages
{
    public static class TaskMessageMappers
    {
        public static TaskMessageDetailDto MapTaskMessage(TaskMessageEntity message)
        {
            // Notes are ordered newest first by CreatedDate. A message without notes leaves
            // LatestNote null.
            var latestNote = message.Notes
                                    .OrderByDescending(e => e.CreatedDate)
                                    .FirstOrDefault();
            var messageDto = new TaskMessageDetailDto()
                             {
                                 Urgency = message.Urgency != null ? message.Urgency.Name : string.Empty,
                                 UrgencyColor = message.Urgency != null ? message.Urgency.Color : string.Empty,
                                 LatestNote = latestNote?.Note,
                             };
            MessageDetailMapper.MapIntoMessageDetailDtoBase(message, messageDto);
            return messageDto;
        }
    }
}
