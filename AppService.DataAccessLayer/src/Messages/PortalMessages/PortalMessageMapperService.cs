/*
 * Builds response DTOs for portal messages from the entity. MapPortalMessage fills the
 * portal-specific fields and then hands the same DTO to the shared message mapper for the common
 * fields. MapToReplyResultDto builds the reply result from the reply entity and a separately
 * supplied history. Both fall back on MapSendResult, which works out e-mail success from the
 * failures recorded on the entity.
 */
namespace AppService.DataAccessLayer.Messages.PortalMessages
{
	using System;
	using System.Linq;

	using AppService.Core.Models.Messages;
	using AppService.DataAccessLayer.Messages.Mappers;
	using AppService.DomainLayer.Messages.Messages.Interfaces;
	using AppService.DomainLayer.Messages.PortalMessages.Entities;
	using AppService.Frameworks.Core.Extensions;

	public class PortalMessageMapperService : IPortalMessageMapperService
	{
		private readonly IMessageMapperService _messageMapperService;

		public PortalMessageMapperService(IMessageMapperService messageMapperService)
		{
			this._messageMapperService = messageMapperService;
		}

		public PortalMessageDetailDto MapPortalMessage(PortalMessageEntity entity, PortalMessageSendResultDto sendResult = null)
		{
			// Notes are ordered newest CreatedDate first. With no notes FirstOrDefault yields
			// null, and the ?. below keeps LatestNote null if the note mapper returns null.
			var latestNote = MessageDetailMapper.MapMessageNote(entity.Notes.OrderByDescending(x => x.CreatedDate).FirstOrDefault());

			var dto = new PortalMessageDetailDto
				{
					CreatedDate = entity.CreatedDate,
					LatestNote = latestNote?.Note,
					MessageHistory = entity.MessageHistory.Select(
						x => MessageDetailMapper.Map(x)).ToList(),
					SendResult = sendResult ?? this.MapSendResult(entity),
					Urgency = entity.Urgency != null ? entity.Urgency.Name : null,
					UrgencyColor = entity.Urgency != null ? entity.Urgency.Color : null
				};

			// This runs after the initializer, so the shared base fields are written into the same
			// instance that already holds the portal fields.
			this._messageMapperService.MapIntoMessageDetailDtoBase(entity, dto);

			return dto;
		}

		public ReplyPortalMessageResultDto MapToReplyResultDto(PortalMessageEntity message, System.Collections.Generic.IEnumerable<AppService.DomainLayer.Messages.PortalMessages.Values.MessageHistoryValue> originalMessageHistory)
		{
			var sendResult = this.MapSendResult(message);

			// The Select is deferred, so the history sequence is read when the result's
			// MessageHistory is enumerated, not here.
			var messageHistoryDtos = originalMessageHistory
				.Select(x => new MessageHistoryDto
				{
					Id = x.Id,
					Info = x.Info,
					Body = x.Body,
					FromName = x.FromName,
					Header = x.Header,
					SentDate = x.SentDate,
					SentTime = x.SentTime,
					ToName = x.ToName
				});

			return new ReplyPortalMessageResultDto
			       {
				       MessageHistory = messageHistoryDtos,
				       EmailSuccessful = sendResult.EmailSuccessful,
				       ResultMessage = sendResult.ResultMessage,
						Status = message.Status.Map<MessageStatus>()
			       };
		}

		private PortalMessageSendResultDto MapSendResult(PortalMessageEntity entity)
		{
			// For example, two failures with messages "A" and "B" give EmailSuccessful false and
			// ResultMessage "A", a newline, then "B". No failures give true and an empty string.
			var emailSuccessful = entity.EmailSendFailures.Any() == false;
			var resultMessage = string.Join(Environment.NewLine, entity.EmailSendFailures.Select(x => x.ResultMessage));

			var dto = new PortalMessageSendResultDto
			          {
				          EmailSuccessful = emailSuccessful,
				          ResultMessage = resultMessage,
				          SendEmailNotification = entity.SendEmailNotification
			          };
			return dto;
		}
	}
}
