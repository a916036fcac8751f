/*
 * Converts portal message command DTOs to entities with MessageDetailMapper, runs them through the
 * portal entity service, and maps the returned entities back to DTOs with the portal or shared
 * mapper. Write operations return CommandResult, and Convert turns the entity result into a DTO
 * result. Reply operations read the original message again afterwards to get its history. The
 * routing type lookup opens its own database context.
 */
namespace AppService.DataAccessLayer.Messages.PortalMessages
{
	using System;
	using System.Linq;

	using AppService.Core.Models.Attachments;
	using AppService.Core.Models.Messages;
	using AppService.Core.Models.Messages.Commands;
	using AppService.Core.Models.PatientPortal;
	using AppService.Core.Repositories.Messages;
	using AppService.DataAccessLayer.Messages.Mappers;
	using AppService.DomainLayer.Messages.Messages.Interfaces;
	using AppService.DomainLayer.Messages.PortalMessages.Interfaces;
	using AppService.Frameworks.Validation;

	using cyviRix.FrameworkBO.Interfaces;

	public class PortalMessageRepository : MessageRepositoryBase, IPortalMessageRepository
	{
		private readonly IMessageMapperService _messageMapperService;

		private readonly IPortalMessageEntityService _portalMessageEntityService;

		private readonly IPortalMessageMapperService _portalMessageMapperService;

		private readonly IPatientPortalMessageRoutingService _patientPortalMessageRoutingService;

		private readonly IAppServerDbContext _dbContextProvider;

		public PortalMessageRepository(IMessageMapperService messageMapperService, IPortalMessageEntityService portalMessageEntityService, IPortalMessageMapperService portalMessageMapperService, IPatientPortalMessageRoutingService patientPortalMessageRoutingService, IAppServerDbContext dbContextProvider)
		{
			this._messageMapperService = messageMapperService;
			this._portalMessageEntityService = portalMessageEntityService;
			this._portalMessageMapperService = portalMessageMapperService;
			this._patientPortalMessageRoutingService = patientPortalMessageRoutingService;
			this._dbContextProvider = dbContextProvider;
		}

		/// <summary>
		/// No send result is passed, so the send status comes from the e-mail failures recorded on
		/// the entity.
		/// </summary>
		public PortalMessageDetailDto GetPortalMessage(Guid messageId)
		{
			var entity = this._portalMessageEntityService.Get(messageId);
			return this._portalMessageMapperService.MapPortalMessage(entity);
		}

		/// <summary>
		/// Both CreatePortalMessage overloads follow the same path and differ only in which
		/// MessageDetailMapper.Map overload builds the entity.
		/// </summary>
		public CommandResult<PortalMessageDetailDto> CreatePortalMessage(CreatePortalMessageCommandDto command)
		{
			var newEntity = MessageDetailMapper.Map(command);
			return this._portalMessageEntityService.CreatePortalMessage(newEntity).Convert<PortalMessageDetailDto>(x => this._portalMessageMapperService.MapPortalMessage(x));
		}

		public CommandResult<PortalMessageDetailDto> CreatePortalMessage(CreatePatientPortalMessageCommandDto command)
		{
			var newEntity = MessageDetailMapper.Map(command);
			return this._portalMessageEntityService.CreatePortalMessage(newEntity).Convert<PortalMessageDetailDto>(x => this._portalMessageMapperService.MapPortalMessage(x));
		}

		public CommandResult<bool> CreatePortalApprovalMessage(CreatePatientPortalMessageCommandDto command)
		{
			// An empty attachment list fails before any mapping or service call. A null list would
			// make Any throw.
			if (! command.AttachmentDto.Any())
			{
				return CommandResult.Failure<bool>("Attachment has no data");
			}
			var newApprovalEntity = MessageDetailMapper.MapApprovalMessage(command);

			var response =  this._portalMessageEntityService.CreatePortalApprovalMessage(newApprovalEntity);
			if (response.IsSuccess == false)
			{
				// A failed service result is returned under this generic message.
				return CommandResult.Failure<bool>("Portal approval message creation was unsuccesful");
			}
			// This line is reached only on success, so the value is true, wrapped into
			// CommandResult<bool> by conversion from bool.
			return response.IsSuccess;
		}

		public CommandResult<PortalMessageDetailDto> CreateUpdatePortalMessage(CreatePatientPortalMessageCommandDto command)
		{
			var newEntity = MessageDetailMapper.Map(command);
			// Unlike UpdatePortalMessage, the result goes through the portal mapper and comes back
			// as a full PortalMessageDetailDto.
			return this._portalMessageEntityService.CreateUpdatePortalMessage(newEntity).Convert<PortalMessageDetailDto>(x => this._portalMessageMapperService.MapPortalMessage(x));
		}

		public CommandResult<MessageDetailDto> UpdatePortalMessage(UpdatePortalMessageCommandDto command)
		{
			var entity = MessageDetailMapper.Map(command);
			// The updated entity goes through the shared mapper, so the result carries only
			// MessageDetailDto fields.
			return this._portalMessageEntityService.UpdatePortalMessage(entity).Convert<MessageDetailDto>(e => this._messageMapperService.MapToMessageDetailDto(e));
		}

		public CommandResult<ReplyPortalMessageResultDto> ReplyToPortalMessage(ReplyPortalMessageCommandDto command)
		{
			var replyEntity = MessageDetailMapper.Map(command);

			return this._portalMessageEntityService.ReplyToPortalMessage(replyEntity).Convert(e =>
				{
					// Inside the conversion, after the service call, the original message is
					// loaded by command.Id. Its MessageHistory, not the reply entity's, fills the
					// result.
					var originalMessage = this._portalMessageEntityService.Get(command.Id);

					return this._portalMessageMapperService.MapToReplyResultDto(e, originalMessage.MessageHistory);
				});
		}
		public CommandResult<ReplyPortalMessageResultDto> ReplyToPortalMessage(ReplyPatientPortalMessageCommandDto command)
		{
			var replyEntity = MessageDetailMapper.Map(command);

			return this._portalMessageEntityService.ReplyToPortalMessage(replyEntity).Convert(e =>
			{
				// Patient-side replies name the original message by ParentMessageId rather than
				// Id.
				var originalMessage = this._portalMessageEntityService.Get(command.ParentMessageId);

				return this._portalMessageMapperService.MapToReplyResultDto(e, originalMessage.MessageHistory);
			});
		}
		public CommandResult<string> GetPatientPortalMessageRoutingType()
		{
			// The context is named after this repository and is disposed when the block ends. The
			// routing type is turned into a string before that happens.
			using (var context = this._dbContextProvider.GetDefaultObjectContext(nameof(PortalMessageRepository)))
			{
				var routingType = this._patientPortalMessageRoutingService.GetMessageRoutingType(context);
				return routingType.ToString();
			}
		}
	}
}
