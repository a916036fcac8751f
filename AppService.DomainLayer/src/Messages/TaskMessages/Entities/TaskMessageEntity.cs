/*
 * Defines the task message entity and the validation metadata it is checked against. The entity
 * adds nothing to MessageEntityBase beyond constructors that pass their arguments straight
 * through. LoadConstantFields registers field rules: urgency, a header and at least one assigned
 * user are required, while patient, sub type, due date and status may be left unset.
 */
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;

namespace AppService.DomainLayer.Messages.TaskMessages.Entities
{
    public class TaskMessageEntity : MessageEntityBase
    {
        public TaskMessageEntity() { }
        public TaskMessageEntity(Guid messageId) : base(messageId) { }
        /// <summary>
        /// Takes existing notes, sub messages, assignments and completion details and hands them
        /// unchanged to the base constructor.
        /// </summary>
        public TaskMessageEntity(Guid messageId,
                                 IEnumerable<MessageNoteValue> notes,
                                 IEnumerable<SubMessageValue> tasks,
                                 IEnumerable<AssignedUserValue> assignedUsers,
                                 PersonValue completedBy,
                                 DateTime? completedDate) : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
        }
    }

    public class TaskMessageEntityModelMetadata : ModelMetadata<TaskMessageEntity>
    {
        public TaskMessageEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository) { }

        protected override void LoadConstantFields()
        {
            AddRule(x => x.Urgency).Config(new ObjectFieldRuleSettings { IsRequired = true });

            // The condition passed alongside this rule ties the Id check to Urgency being present,
            // so a missing Urgency is reported only by the rule above.
            AddRule(x => x.Urgency.Id, e => e.Urgency != null).Config(new GuidFieldRuleSettings { IsRequired = true });

            // Requires the list to be set and, because AllowsEmpty is false, to contain at least
            // one user.
            AddRule(x => x.AssignedUsers)
                .Config(new EnumerableFieldRuleSettings<AssignedUserValue>() { IsRequired = true, AllowsEmpty = false});

            AddRule(e => e.Header).Config(new StringFieldRuleSettings { IsRequired = true });

            AddRule(x => x.Patient).Config(new ObjectFieldRuleSettings() { IsRequired = false });

            // This uses the same kind of null guard as Urgency, but with IsRequired false neither
            // Patient nor its Id has to be supplied.
            AddRule(x => x.Patient.Id, e => e.Patient != null).Config(new GuidFieldRuleSettings { IsRequired = false });

            AddRule(x => x.MessageSubType).Config(new ObjectFieldRuleSettings { IsRequired = false });

            AddRule(x => x.MessageSubType.Id, e => e.MessageSubType != null).Config(new GuidFieldRuleSettings { IsRequired = false });

            AddRule(x => x.DueDate)
                .Config(new DateTimeFieldRuleSettings() {IsRequired = false });

            AddEnumRule(x => x.Status)
                .Config(new EnumFieldRuleSettings() { IsRequired = false });
        }
    }
}
