/*
 * Declares validation metadata for the task creation command by reusing the rules of the task
 * message entity's metadata, which is passed in as clonedFrom. Each Clone call pairs a command
 * property with the entity property whose rule it takes. The command sends flat ids, so those ids
 * borrow the rule of the nested entity's Id.
 */
using System;
using System.Linq.Expressions;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Messages.TaskMessages
{
    public class CreateTaskMessageCommandDtoModelMetadata : ModelMetadata<CreateTaskMessageCommandDto, TaskMessageEntity>
    {
        public CreateTaskMessageCommandDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<TaskMessageEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            // A rule on the entity's Urgency Id applies here to UrgencyId, which the command sends
            // as a plain value; Patient and MessageSubType ids below follow the same pattern.
            CloneNullableRule(e => e.UrgencyId, e => e.Urgency.Id);
            CloneRule(e => e.AssignedUsers , e => e.AssignedUsers                       );
            // The command's Task text is checked with the entity's Header rule.
            CloneRule(e => e.Task, e => e.Header);
            CloneNullableRule(e => e.PatientId, e => e.Patient.Id);
            CloneNullableRule(e => e.SubTypeId, e => e.MessageSubType.Id);
            CloneNullableRule(e => e.DueDate, e => e.DueDate);
            CloneStructRule(e => e.Status, e => e.Status);
        }
    }
}
