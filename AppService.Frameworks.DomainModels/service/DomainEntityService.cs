using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.DomainModels.Commands;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.Frameworks.DomainModels
{
    /// <summary>
    /// Applies a command to an entity, validates it and saves it through the domain repository,
    /// then dispatches the events the entity queued for after the save. With a command the work
    /// runs in the command's transaction, which completes only when all of it succeeds.
    /// </summary>
    /// <remarks>
    /// Compiled with the domain layer (002), not with AppService.Frameworks.Core.Extensions,
    /// because it runs its transactions through AppService.WebApi.Core's ITransactionRunner.
    /// </remarks>
    public abstract class DomainEntityService<T> : IDomainEntityService<T> where T : DomainEntity
    {
        private readonly IDomainRepository<T> _domainRepository;
        protected readonly IValidator<T> _validator;
        private readonly ITransactionRunner _transactionRunner;
        private readonly IEntityEventDispatcher _entityEventDispatcher;

        protected DomainEntityService(IDomainRepository<T> domainRepository, IValidator<T> validator, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher)
        {
            _domainRepository = domainRepository;
            _validator = validator;
            _transactionRunner = transactionRunner;
            _entityEventDispatcher = entityEventDispatcher;
        }

        public virtual T Get(Guid id)
        {
            return _domainRepository.Get(id);
        }

        protected CommandResult<T> RunCommandAsTransaction(T entity, CommandBase command, Func<CommandResult> applyCommand)
        {
            return ValidateAndSave(entity, applyCommand, command);
        }

        protected CommandResult<T> ValidateAndSave(T entity, Func<CommandResult> applyCommand = null, CommandBase command = null)
        {
            if (command == null || _transactionRunner == null)
            {
                return Save(entity, applyCommand);
            }

            using (var transaction = _transactionRunner.StartTransaction(command.TransactionId, GetType().Name))
            {
                var result = Save(entity, applyCommand);
                if (result.IsSuccess)
                {
                    transaction.CompleteTransaction();
                }

                return result;
            }
        }

        private CommandResult<T> Save(T entity, Func<CommandResult> applyCommand)
        {
            if (applyCommand != null)
            {
                var applied = applyCommand();
                if (applied != null && !applied.IsSuccess)
                {
                    return CommandResult.Failure<T>(applied);
                }
            }

            CustomValidation(entity);

            if (_validator != null)
            {
                var validation = _validator.Validate(entity);
                if (!validation.IsValid)
                {
                    return CommandResult.Failure(entity, validation.AsValidationResults());
                }
            }

            var saved = _domainRepository.SaveAndGetEntity(entity);
            if (!saved.IsSuccess)
            {
                return saved;
            }

            var failures = DispatchPostSaveEvents(entity).Where(r => r != null && !r.IsSuccess).ToList();
            if (failures.Any())
            {
                return CommandResult.Failure(saved.Result, new ValidationResults(failures.SelectMany(f => f.ValidationResult.Errors)));
            }

            return saved;
        }

        /// <summary>
        /// Checks of the entity that need more than the validator, run before it; they record
        /// rule violations on the entity, which the validator then reports.
        /// </summary>
        protected virtual void CustomValidation(T entity)
        {
        }

        private IEnumerable<CommandResult> DispatchPostSaveEvents(T entity)
        {
            var results = new List<CommandResult>();
            if (_entityEventDispatcher == null)
            {
                return results;
            }

            var dispatch = typeof(IEntityEventDispatcher).GetMethod(nameof(IEntityEventDispatcher.DispatchEvent));
            foreach (var entityEvent in entity.PostSaveEvents.ToList())
            {
                // Handlers are registered for the event's own type, so it is dispatched as that type.
                var handled = (IEnumerable<CommandResult>)dispatch.MakeGenericMethod(entityEvent.GetType()).Invoke(_entityEventDispatcher, new object[] { entityEvent });
                results.AddRange(handled);
            }

            entity.PostSaveEvents.Clear();
            return results;
        }
    }
}
