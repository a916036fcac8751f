/*
 * Sets up validation for the phone message create command by borrowing rules from the phone
 * message entity's metadata, which comes in as clonedFrom and is passed to the base class. Each
 * call in LoadConstantFields pairs one command field with the entity member it mirrors.
 */
namespace AppService.DataAccessLayer.Messages.PhoneMessages
{
	using System;

	using AppService.Core.Models.Messages.Commands;
	using AppService.DomainLayer.Messages.Common.Entities;
	using AppService.DomainLayer.Messages.PhoneMessages.Entities;
	using AppService.Frameworks.Validation.ModelMetadata;
	using AppService.Frameworks.Validation.Repositories;

	public class CreatePhoneMessageCommandModelMetadata : ModelMetadata<CreatePhoneMessageCommandDto, PhoneMessageEntity>
	{
		public CreatePhoneMessageCommandModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PhoneMessageEntity> clonedFrom)
			: base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
		{
		}

		protected override void LoadConstantFields()
		{
			this.CloneRule(e => e.UrgencyId, e => e.Urgency.Id);
			// PhoneTypeId and PhoneNumber are the only fields forced required here, through the
			// rule each clone call returns. The other fields keep whatever the cloned entity rule
			// says.
			this.CloneRule(e => e.PhoneTypeId, e => e.PhoneTypeId).IsRequired = true;
			this.CloneRule(e => e.PhoneNumber, e => e.PhoneNumber).IsRequired = true;
			// The command's Message text is checked against the entity's Header rule, not against
			// a message body rule.
			this.CloneRule(e => e.Message, e => e.Header);
			this.CloneRule(e => e.PatientId, e => e.Patient.Id);
			this.CloneNullableRule(e => e.DueDate, e => e.DueDate);
			this.CloneStructRule(e => e.Status, e => e.Status);
		}
	}
}
