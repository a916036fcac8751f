/*
 * Sets up validation for the reply command by cloning rules from the portal message entity
 * metadata. The body is checked like the entity's Message.
 */
namespace AppService.DataAccessLayer.Messages.PortalMessages
{
	using System;

	using AppService.DomainLayer.Messages.PortalMessages.Commands;
	using AppService.DomainLayer.Messages.PortalMessages.Entities;
	using AppService.Frameworks.Validation.ModelMetadata;
	using AppService.Frameworks.Validation.Repositories;

	public class ReplyPortalMessageCommandModelMetadata : ModelMetadata<ReplyPortalMessageCommand, PortalMessageEntity>
	{
		public ReplyPortalMessageCommandModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PortalMessageEntity> clonedFrom)
			: base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
		{
		}

		protected override void LoadConstantFields()
		{
			this.CloneRule(e => e.MessageBody, e => e.Message);
			// The command's Id is validated as the parent message's id, matching the repository,
			// which loads the original message by that Id.
			this.CloneNullableRule(e => e.Id, e => e.ParentMessage.Id);
		}
	}
}
