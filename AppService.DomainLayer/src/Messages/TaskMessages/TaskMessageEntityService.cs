/*
 * Creates and updates task message entities from command objects. Each public method gets an
 * entity, from the factory for a create or from the repository for an update, and passes it to
 * ValidateAndSave together with a deferred ApplyCommand call. The two ApplyCommand overloads look
 * up referenced data through the repository, stamp the current user on status changes, notes and
 * creation, and reassign users only when the user lookup succeeds. That lookup's result is what
 * each overload returns.
 */
using System;
using System.Linq;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Commands;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.DomainLayer.Messages.TaskMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.TaskMessages
{
    public class TaskMessageEntityService : DomainEntityService<TaskMessageEntity>,
                                            ITaskMessageEntityService
    {
        private readonly ITaskMessageEntityRepository _repository;
        private readonly ITaskMessageEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;

        public TaskMessageEntityService(
            IDomainRepository<TaskMessageEntity> domainRepository,
            IValidator<TaskMessageEntity> validator,
            ITaskMessageEntityRepository repository,
            ITaskMessageEntityFactory factory,
            ICurrentUserContext currentUserContext,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
            _currentUserContext = currentUserContext;
        }

        #region IS-only methods

        /// <summary>
        /// An Id with no stored entity yields a failure result right away, before any validation or
        /// saving.
        /// </summary>
        public CommandResult<TaskMessageEntity> UpdateTaskMessage(UpdateTaskMessageCommand command)
        {
            var entity = _repository.Get(command.Id);
            if (entity == null)
            {
                return CommandResult.Failure<TaskMessageEntity>("Task Message cannot be updated because it does not exist.");
            }

            // ApplyCommand is wrapped in a lambda so that ValidateAndSave, not this method,
            // decides when the changes are applied.
            return ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }

        #endregion

        #region AppEd-only methods

        public CommandResult<TaskMessageEntity> CreateTaskMessage(CreateTaskMessageCommand command)
        {
            // A create always starts from a fresh factory entity, so no existence check is needed.
            var entity = _factory.New();
            return ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }

        #endregion

        #region Shared methods

        /// <summary>
        /// Null ids in the command are still passed to the repository lookups, and their results,
        /// null or not, replace the entity's references.
        /// </summary>
        private CommandResult ApplyCommand(TaskMessageEntity entity, CreateTaskMessageCommand command)
        {
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.Urgency = _repository.GetUrgency(command.UrgencyId);
            entity.MessageSubType = _repository.GetSubType(command.SubTypeId);
            entity.DueDate = command.DueDate;
            entity.Header = command.Task;
            var currentUser = _currentUserContext.CurrentUser.Map<PersonValue>();
            // The command's MessageStatus is mapped to the entity's nested enum, and the current
            // user is recorded with the change.
            entity.ChangeStatus(command.Status.Map<TaskMessageEntity.MessageStatus>(), currentUser);

            var assignedUsersResult = _repository.GetUsersAndGroups(command.AssignedUsers);
            // If the lookup fails, the existing assignments are kept and the failure result is
            // returned to the caller.
            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }

            // The message type is fixed to the task type whatever the command holds.
            entity.MessageType = _repository.GetMessageType(SystemGuid.TaskMessageType);

            entity.CreatedBy = currentUser;
            // Only the user lookup result is returned, so it is the sole outcome this method
            // reports.
            return assignedUsersResult;
        }

        private CommandResult ApplyCommand(TaskMessageEntity entity, UpdateTaskMessageCommand command)
        {
            // The current user is mapped once and used both as the note's author and for the
            // status change.
            var currentUser = _currentUserContext.CurrentUser.Map<PersonValue>();

            // check if the note has changed
            var currentNote = entity.Notes.OrderByDescending(e => e.CreatedDate).Select(e => e.Note).FirstOrDefault();
            // if note is edited add it as a note
            if (!string.IsNullOrWhiteSpace(command.Note) && currentNote != command.Note)
            {
                // Notes are appended rather than edited, so earlier note text stays in the
                // history.
                entity.AddNote(new MessageNoteValue(DateTime.Now, currentUser, currentUser, command.Note, null, DateTime.Now, Guid.Empty));
            }

            entity.ChangeStatus(command.Status.Map<TaskMessageEntity.MessageStatus>(), currentUser);

            var assignedUsersResult = _repository.GetUsersAndGroups(command.AssignedUsers);
            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }

            // This is overwritten even when the command sends null, which clears any lock id
            // already on the entity.
            entity.LockInstanceId = command.LockInstanceId;

            return assignedUsersResult;
        }

        #endregion
    }
}
