/*
 * Declares the fixed validation rules for phone messages. Each AddRule selects a member and
 * configures whether it is required. The optional second lambda is a condition, so a nested id is
 * checked only when its parent object exists. Header and Urgency are mandatory, while the phone
 * fields, due date and status are optional.
 */
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DomainLayer.Messages.PhoneMessages.Entities
{
    public class PhoneMessageEntityModelMetadata : ModelMetadata<PhoneMessageEntity>
    {
        public PhoneMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Urgency)
                .Config(new ObjectFieldRuleSettings() { IsRequired = true });

            // Checked only when Urgency is set; a missing urgency is reported by the rule above
            // instead.
            AddRule(x => x.Urgency.Id, x => x.Urgency != null)
                .Config(new GuidFieldRuleSettings() { IsRequired = true });

            // Both a null list and an empty list pass, so a message can exist with nobody
            // assigned.
            AddRule(x => x.AssignedUsers)
                .Config(new EnumerableFieldRuleSettings<Common.Values.AssignedUserValue>() { IsRequired = false, AllowsEmpty = true });

            AddRule(e => e.Header)
                .Config(new StringFieldRuleSettings() { IsRequired = true });

            AddRule(x => x.Patient)
                .Config(new ObjectFieldRuleSettings() { IsRequired = false });

            // Patient may be absent, but a patient that is present must carry an id. For example,
            // a null Patient skips this rule entirely.
            AddRule(x => x.Patient.Id, x => x.Patient != null)
                .Config(new GuidFieldRuleSettings() { IsRequired = true });

            AddRule(e => e.PhoneNumber)
                .Config(new StringFieldRuleSettings() { IsRequired = false });

            AddRule(x => x.PhoneTypeId)
                .Config(new GuidFieldRuleSettings() { IsRequired = false });

            AddRule(x => x.DueDate)
                .Config(new DateTimeFieldRuleSettings() { IsRequired = false });

            AddEnumRule(x => x.Status)
                .Config(new EnumFieldRuleSettings() { IsRequired = false });
        }
    }
}
