/*
 * Registers the validation rules for ServiceOrderApprovalMessageEntity in LoadConstantFields.
 * Rules on a nested Id are paired with a condition that its parent object is not null, so
 * Urgency.Id and Patient.Id are checked only when Urgency or Patient exists. Urgency, Header and
 * Status are required. Patient, DueDate and AssignedUsers are optional, and AssignedUsers may also
 * be empty.
 */
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using System;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities
{
    /// <summary>
    /// <para>A schema based class that reflects the state of all service order approval messages data.</para>
    /// <para>This class is used for validation purpose.</para>
    /// </summary>
    public class ServiceOrderApprovalMessageEntityModelMetadata : ModelMetadata<ServiceOrderApprovalMessageEntity>
    {
        public ServiceOrderApprovalMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Urgency, _ => true).Config(new ObjectFieldRuleSettings()
            {
                IsRequired = true
            });

            // Paired with Urgency != null so a missing urgency is reported once by the rule above,
            // not again as a missing Id.
            AddRule(x => x.Urgency.Id, x => x.Urgency != null).Config(new GuidFieldRuleSettings()
            {
                IsRequired = true
            });

            AddRule(x => x.AssignedUsers).Config(new EnumerableFieldRuleSettings<AssignedUserValue>()
            {
                IsRequired = false,
                AllowsEmpty = true
            });

            AddRule(e => e.Header).Config(new StringFieldRuleSettings()
            {
                IsRequired = true
            });


            // A patient may be absent, but the next rule requires its Id whenever a patient is
            // present.
            AddRule(x => x.Patient, _ => true).Config(new ObjectFieldRuleSettings()
            {
                IsRequired = false
            });

            AddRule(x => x.Patient.Id, x => x.Patient != null).Config(new GuidFieldRuleSettings()
            {
                IsRequired = true
            });

            AddRule(x => x.DueDate, _ => true).Config(new DateTimeFieldRuleSettings()
            {
                IsRequired = false
            });

            // Status is an enum, so it goes through AddEnumRule with enum settings rather than the
            // object or Guid settings used above.
            AddEnumRule<MessageEntityBase.MessageStatus>(x => x.Status, _ => true).Config(new EnumFieldRuleSettings()
            {
                IsRequired = true
            });
        }
    }
}
