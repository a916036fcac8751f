/*
 * Sets up validation for updating a portal message. The assigned users and status rules are cloned
 * from the portal message entity metadata, and a rule of its own is added for the note.
 */
namespace AppService.DataAccessLayer.Messages.PortalMessages
{
	using System;

	using AppService.Core.Models.Messages.Commands;
	using AppService.DomainLayer.Messages.Common.Entities;
	using AppService.DomainLayer.Messages.PortalMessages.Entities;
	using AppService.Frameworks.Validation.ModelMetadata;
	using AppService.Frameworks.Validation.Repositories;

	public class UpdatePortalMessageCommandModelMetadata : ModelMetadata<UpdatePortalMessageCommandDto, PortalMessageEntity>
    {
		public UpdatePortalMessageCommandModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PortalMessageEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
			// Note gets a new rule instead of a cloned one, configured as a required string field,
			// so every update must carry a note.
			this.AddRule(e => e.Note).Config(new Frameworks.Validation.ValidationRules.StringFieldRuleSettings { IsRequired = true, });
			this.CloneRule(e => e.AssignedUsers, e => e.AssignedUsers);
			this.CloneStructRule(e => e.Status, e => e.Status);
		}
    }
}
