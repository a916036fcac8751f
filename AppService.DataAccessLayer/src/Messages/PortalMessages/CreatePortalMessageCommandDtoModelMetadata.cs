/*
 * Sets up validation for the portal message create command by cloning rules from the portal
 * message entity metadata handed in as clonedFrom. Each command field is paired with the entity
 * member it stands for.
 */
namespace AppService.DataAccessLayer.Messages.PortalMessages
{
	using System;

	using AppService.Core.Models.Messages.Commands;
	using AppService.DomainLayer.Messages.Common.Entities;
	using AppService.DomainLayer.Messages.PortalMessages.Entities;
	using AppService.Frameworks.Validation.ModelMetadata;
	using AppService.Frameworks.Validation.Repositories;

	public class CreatePortalMessageCommandDtoModelMetadata : ModelMetadata<CreatePortalMessageCommandDto, PortalMessageEntity>
	{
		public CreatePortalMessageCommandDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PortalMessageEntity> clonedFrom)
			: base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
		{
		}

		protected override void LoadConstantFields()
		{
			// Urgency, patient and subtype ids are paired with the Id of the related entity
			// objects, so their rules come from those nested members.
			this.CloneNullableRule(e => e.UrgencyId, e => e.Urgency.Id);
			// Unlike the phone command, nothing is forced required here, so whether a field is
			// required depends only on the cloned entity rules.
			this.CloneRule(e => e.Header, e => e.Header);
			this.CloneRule(e => e.Message, e => e.Message);
			this.CloneNullableRule(e => e.PatientId, e => e.Patient.Id);
			this.CloneNullableRule(e => e.SubTypeId, e => e.MessageSubType.Id);
			this.CloneNullableRule(e => e.DueDate, e => e.DueDate);
			this.CloneStructRule(e => e.Status, e => e.Status);
		}
	}
}
