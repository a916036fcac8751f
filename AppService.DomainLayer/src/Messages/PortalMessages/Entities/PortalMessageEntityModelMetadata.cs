/*
 * Declares the field validation rules for PortalMessageEntity. Urgency, header, message text,
 * patient, subtype, and both sender and recipient are required; assigned users, due date, status
 * and parent message are optional. Rules are registered in the LoadConstantFields override, and
 * both constructor dependencies are passed unchanged to ModelMetadata. Each required reference
 * gets two rules: one on the object and one on its Id.
 */
using System;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation.ValidationRules;

namespace AppService.DomainLayer.Messages.PortalMessages.Entities
{
    public class PortalMessageEntityModelMetadata : ModelMetadata<PortalMessageEntity>
    {
        public PortalMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Urgency)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });
            // The second lambda, Urgency != null, guards this Id rule so it is tied to an Urgency
            // object being present; Patient, MessageSubType, ToPerson and FromPerson use the same
            // pairing.
            AddRule(x => x.Urgency.Id, x => x.Urgency != null)
                .Config(new GuidFieldRuleSettings { IsRequired = true });

            // Assigned users may be left out or empty.
            AddRule(x => x.AssignedUsers)
                .Config(new EnumerableFieldRuleSettings<AssignedUserValue> { IsRequired = false, AllowsEmpty = true });

            AddRule(e => e.Header)
                .Config(new StringFieldRuleSettings { IsRequired = true });
            AddRule(e => e.Message)
                .Config(new StringFieldRuleSettings { IsRequired = true });

            AddRule(x => x.Patient)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.Patient.Id, x => x.Patient != null)
                .Config(new GuidFieldRuleSettings { IsRequired = true });

            AddRule(x => x.MessageSubType)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.MessageSubType.Id, x => x.MessageSubType != null)
                .Config(new GuidFieldRuleSettings { IsRequired = true });
            AddRule(x => x.DueDate)
                .Config(new DateTimeFieldRuleSettings { IsRequired = false });
            // Status is checked against the enum nested in MessageEntityBase and may be left
            // unset.
            AddEnumRule<MessageEntityBase.MessageStatus>(x => x.Status)
                .Config(new EnumFieldRuleSettings { IsRequired = false });

            // Optional here; the tie between a reply and its parent is checked in the entity's
            // IsReply setter.
            AddRule(x => x.ParentMessage)
                .Config(new ObjectFieldRuleSettings { IsRequired = false });

            #region ToPerson
            AddRule(x => x.ToPerson)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.ToPerson.Id, x => x.ToPerson != null)
                .Config(new GuidFieldRuleSettings { IsRequired = true });
            #endregion

            #region FromPerson
            AddRule(x => x.FromPerson)
                .Config(new ObjectFieldRuleSettings { IsRequired = true });
            AddRule(x => x.FromPerson.Id, x => x.FromPerson != null)
                .Config(new GuidFieldRuleSettings { IsRequired = true });
            #endregion

        }
    }
}
