/*
 * Turns a task message entity into a detail DTO. It fills the task-specific fields itself, then
 * hands the same DTO to the shared message mapper to fill the common base fields.
 */
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.DomainLayer.Messages.Messages.Interfaces;

namespace AppService.DataAccessLayer.Messages.TaskMessages
{
    public class TaskMessageMapperService : ITaskMessageMapperService
    {
        private readonly IMessageMapperService _messageMapperService;

        public TaskMessageMapperService(IMessageMapperService messageMapperService)
        {
            _messageMapperService = messageMapperService;
        }

        public TaskMessageDetailDto MapTaskMessage(TaskMessageEntity message)
        {
            // The latest note is the one with the greatest CreatedDate; with no notes, LatestNote
            // stays null.
            var latestNote = message.Notes.OrderByDescending(e => e.CreatedDate).FirstOrDefault();
            // A message with no urgency gets empty strings for both name and color rather than
            // null.
            var dto = new TaskMessageDetailDto
            {
                Urgency = message.Urgency != null ? message.Urgency.Name : string.Empty,
                UrgencyColor = message.Urgency != null ? message.Urgency.Color : string.Empty,
                LatestNote = latestNote?.Note
            };
            // The base fields are written into this same instance after the task fields have been
            // set.
            _messageMapperService.MapIntoMessageDetailDtoBase(message, dto);

            return dto;
        }
    }
}
