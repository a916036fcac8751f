/*
 * Validates message entities. The constructor registers field rules: each existing and new note
 * must have a non-empty text, and a message's subtype must belong to its message type. Validate
 * runs those rules through the base validator first. For any entity that is not new, it then asks
 * the lock service to check the message's lock and merges that outcome into the same result, so
 * callers get rule failures and lock failures together.
 */
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation.Repositories;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using FluentValidation;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using AppService.Core.Locking;

namespace AppService.DomainLayer.Messages.Common
{
    public abstract class MessageEntityValidatorBase<T> : DomainEntityValidator<T>
        where T : MessageEntityBase
    {
        private readonly ILockService _lockService;

        protected MessageEntityValidatorBase(IModelMetadataRepository modelMetadataRepository, IValidatorFactory validatorFactory, ILockService lockService)
            : base(modelMetadataRepository, validatorFactory)
        {
            _lockService = lockService;

            // Existing notes and newly added notes are checked by the same note validator.
            RuleForEach(e => e.Notes).SetValidator(new MessageNoteValidator());

            RuleForEach(e => e.NewNotes).SetValidator(new MessageNoteValidator());

            // The rule is skipped when either the subtype or the type is missing; for example, a
            // message with a type but no subtype passes this rule.
            RuleFor(e => e.MessageSubType.MessageTypeId).Equal(e => e.MessageType.Id).When(e => e.MessageSubType != null && e.MessageType != null);
        }

        public override FluentValidation.Results.ValidationResult Validate(ValidationContext<T> context)
        {
            var result = base.Validate(context);

            var entity = context.InstanceToValidate;

            // New entities are not checked for a lock, so a first save does not depend on a lock
            // record.
            if (entity.State != Frameworks.DomainModels.DomainModels.EntityState.New)
            {
                // The entity's stored lock type string is wrapped in a LockType before it is
                // passed with the entity Id and lock instance Id.
                var lockvalidation = _lockService.VerifyMessageIsLocked(entity.Id, entity.LockInstanceId, GetLockType(entity.LockType));

                result.AddCommandResult(lockvalidation);
            }

            return result;
        }

        private static LockType GetLockType(string lockType)
        {
            return new LockType(lockType);
        }

        private class MessageNoteValidator : AbstractValidator<MessageNoteValue>
        {
            public MessageNoteValidator()
            {
                RuleFor(e => e.Note).NotNull().NotEmpty();
            }
        }
    }
}
