/*
 * Declares the field validation rules for AttachmentApprovalMessageEntity, checking fields such as
 * Urgency, Patient, DueDate, Header and Status that the entity takes from MessageEntityBase. The
 * base class receives the required-fields and metadata repositories, and LoadConstantFields
 * registers each rule with its settings object.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities
{
    public class AttachmentApprovalMessageEntityModelMetadata : ModelMetadata<AttachmentApprovalMessageEntity>
    {
        public AttachmentApprovalMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository,
            Lazy<IModelMetadataRepository> modelMetadataRepository)
            : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        /// <summary>
        /// Urgency is required, while Patient, Header, DueDate and assigned users are optional.
        /// </summary>
        protected override void LoadConstantFields()
        {            
            AddRule(x => x.Urgency)
                .Config(new ObjectFieldRuleSettings()
                {
                    IsRequired = true
                });

            // The second lambda tests Urgency for null, tying the Id check to an Urgency object
            // being present.
            AddRule(x => x.Urgency.Id, x => x.Urgency != null)
                .Config(new GuidFieldRuleSettings()
                {
                    IsRequired = true
                });

            // Neither a missing nor an empty collection of assigned users is required here.
            AddRule(x => x.AssignedUsers)
               .Config(new EnumerableFieldRuleSettings<AssignedUserValue>()
               {
                   IsRequired = false,
                   AllowsEmpty = true
               });

            AddRule(e => e.Header)
                .Config(new StringFieldRuleSettings()
                {
                    IsRequired = false
                });

            AddRule(x => x.Patient)
              .Config(new ObjectFieldRuleSettings()
              {
                  IsRequired = false
              });

            // Patient itself is optional, but when one is present its Id is required.
            AddRule(x => x.Patient.Id, x => x.Patient != null)
                .Config(new GuidFieldRuleSettings()
                {
                    IsRequired = true
                });

            AddRule(x => x.DueDate)
               .Config(new DateTimeFieldRuleSettings()
               {
                   IsRequired = false
               });

            // Status is registered through AddEnumRule rather than AddRule, with its own enum
            // settings.
            AddEnumRule(x => x.Status)
                .Config(new EnumFieldRuleSettings()
                {
                    IsRequired = true
                });
        }    
    }
}
