/*
 * Declares validation metadata for the task message detail DTO by reusing the rules of the task
 * message entity's metadata, passed in as clonedFrom. Unlike the create command, each DTO property
 * here takes the rule of the entity property with the same name, including whole related objects
 * rather than their ids.
 */
using System;
using System.Linq.Expressions;
using AppService.Core.Models.Common;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.Messages.TaskMessages
{
    public class TaskMessageDetailDtoModelMetadata : ModelMetadata<TaskMessageDetailDto, TaskMessageEntity>
    {
        public TaskMessageDetailDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<TaskMessageEntity> clonedFrom) : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            // On this DTO, Urgency holds the urgency name set by TaskMessageMapperService, yet it
            // takes the rule of the entity's Urgency object.
            CloneRule(e => e.Urgency, e => e.Urgency);
            CloneRule(e => e.AssignedUsers, e => e.AssignedUsers);
            CloneRule(e => e.Header, e => e.Header);
            CloneRule(e => e.Patient, e => e.Patient);
            CloneRule(e => e.MessageSubType, e => e.MessageSubType);
            CloneNullableRule(e => e.DueDate, e => e.DueDate);
            CloneStructRule(e => e.Status, e => e.Status);
        }
    }
}
