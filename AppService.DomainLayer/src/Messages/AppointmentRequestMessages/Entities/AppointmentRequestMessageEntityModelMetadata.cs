/*
 * Declares validation rules for appointment-request message entities by overriding
 * LoadConstantFields of the ModelMetadata base, which also receives the required-fields and
 * metadata repositories. Urgency, header, survey, patient and subtype are required, while assigned
 * users, due date and status are not.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using System;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities
{
    public class AppointmentRequestMessageEntityModelMetadata : ModelMetadata<AppointmentRequestMessageEntity>
    {
        public AppointmentRequestMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository) { }

        protected override void LoadConstantFields()
        {
            // Each required reference is paired with a rule on its Id, and that rule's second
            // lambda limits the Id check to entities where the reference is not null.
            AddRule<UrgencyValue>(x => x.Urgency).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.Urgency.Id, x => x.Urgency != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = true });
            // Assigned users may be missing or an empty collection.
            AddRule(x => x.AssignedUsers).Config(new AppService.Frameworks.Validation.ValidationRules.EnumerableFieldRuleSettings<AssignedUserValue>() { IsRequired = false, AllowsEmpty = true });
            AddRule(e => e.Header).Config(new AppService.Frameworks.Validation.ValidationRules.StringFieldRuleSettings { IsRequired = true });
            // The survey has only an object rule and no separate Id check.
            AddRule<AppointmentRequestMessages.Values.AppointmentRequestMessageSurveyValue>(e => e.AppointmentRequestMessageSurvey).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = true });
            AddRule<PatientValue>(x => x.Patient).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.Patient.Id, x => x.Patient != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = true });
            AddRule<MessageSubTypeValue>(x => x.MessageSubType).Config(new AppService.Frameworks.Validation.ValidationRules.ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.MessageSubType.Id, x => x.MessageSubType != null).Config(new AppService.Frameworks.Validation.ValidationRules.GuidFieldRuleSettings { IsRequired = true });
            // Due date and status are not required; status is checked with the enum rule for
            // MessageEntityBase.MessageStatus.
            AddRule(x => x.DueDate).Config(new AppService.Frameworks.Validation.ValidationRules.DateTimeFieldRuleSettings() { IsRequired = false });
            AddEnumRule<MessageEntityBase.MessageStatus>(x => x.Status).Config(new AppService.Frameworks.Validation.ValidationRules.EnumFieldRuleSettings() { IsRequired = false });
        }
    }
}
