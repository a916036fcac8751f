/*
 * Builds portal-message DTOs from domain entities, either as a full detail view or as the result
 * of a reply. Both paths take their send status from the entity's recorded email send failures
 * through MapSendResult, so a message counts as emailed successfully only when it has no failures.
 * The detail mapping fills the portal-specific fields itself and then has MessageDetailMapper fill
 * the shared base fields on the same object.
 */
using System.Collections.Generic;
using System.Linq;

using AppService.Core.Models.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Values;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Messages.PortalMessages
{
    public static class PortalMessageMappers
    {
        /// <summary>
        /// A caller that already holds a send result can pass it in; when sendResult is null, the
        /// result is rebuilt from the entity's send failures.
        /// </summary>
        public static PortalMessageDetailDto MapPortalMessage(PortalMessageEntity entity, PortalMessageSendResultDto sendResult = null)
        {
            // The newest note by CreatedDate is chosen. With no notes, null is passed to
            // MapMessageNote, and LatestNote stays null whenever that call returns null.
            var latestNote = MessageDetailMapper.MapMessageNote(entity.Notes
                                   .OrderByDescending(x => x.CreatedDate)
                                   .FirstOrDefault());
            var mappedMessage = new PortalMessageDetailDto()
                                {
                                    CreatedDate = entity.CreatedDate,
                                    LatestNote = latestNote?.Note,
                                    MessageHistory = entity.MessageHistory.Select(x => MessageDetailMapper.Map(x))
                                                           .ToList(),
                                    SendResult = sendResult ?? MapSendResult(entity),
                                    Urgency = entity.Urgency?.Name,
                                    UrgencyColor = entity.Urgency?.Color
                                };
            // The shared base fields are written after the initializer, onto the same instance
            // that is returned.
            MessageDetailMapper.MapIntoMessageDetailDtoBase(entity, mappedMessage);
            return mappedMessage;
        }

        /// <summary>
        /// The history in the reply result comes from originalMessageHistory as supplied by the
        /// caller, not from the entity, while the send status and Status are read from the entity.
        /// </summary>
        public static ReplyPortalMessageResultDto MapToReplyResultDto(PortalMessageEntity message, IEnumerable<MessageHistoryValue> originalMessageHistory)
        {
            var sendResult = MapSendResult(message);
            var mappedResult = new ReplyPortalMessageResultDto()
                               {
                                   MessageHistory = originalMessageHistory.Select(x => new MessageHistoryDto()
                                                                                       {
                                                                                           Id = x.Id,
                                                                                           Info = x.Info,
                                                                                           Body = x.Body,
                                                                                           FromName = x.FromName,
                                                                                           Header = x.Header,
                                                                                           SentDate = x.SentDate,
                                                                                           SentTime = x.SentTime,
                                                                                           ToName = x.ToName
                                                                                       }),
                                   EmailSuccessful = sendResult.EmailSuccessful,
                                   ResultMessage = sendResult.ResultMessage,
                                   Status = message.Status.Map<MessageStatus>()
                               };
            return mappedResult;
        }

        /// <summary>
        /// For example, two failures with result messages "A" and "B" give EmailSuccessful false
        /// and ResultMessage "A", a newline, then "B". No failures give true and an empty string.
        /// </summary>
        private static PortalMessageSendResultDto MapSendResult(PortalMessageEntity entity)
        {
            var sendResult = new PortalMessageSendResultDto()
                             {
                                 EmailSuccessful = !entity.EmailSendFailures.Any(),
                                 ResultMessage = string.Join(System.Environment.NewLine,
                                                     entity.EmailSendFailures.Select(x => x.ResultMessage)),
                                 SendEmailNotification = entity.SendEmailNotification
                             };
            return sendResult;
        }
    }
}
