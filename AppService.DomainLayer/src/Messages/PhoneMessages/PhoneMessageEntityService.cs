/*
 * Applies create and update commands to phone message entities. Each public method obtains an
 * entity, from the repository for updates and from the factory for creates. It then hands
 * ValidateAndSave a callback that applies the command and returns a CommandResult. The callbacks
 * take the current user as the acting person and resolve assigned users through the repository.
 * For creates they also resolve patient, urgency, type and subtype, and check the phone type
 * against the list repository's phone types.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PhoneMessages.Commands;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using AppService.DomainLayer.Messages.PhoneMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Prm.BusinessObject;
using System.Linq;

namespace AppService.DomainLayer.Messages.PhoneMessages
{
    public class PhoneMessageEntityService : DomainEntityService<PhoneMessageEntity>, IPhoneMessageEntityService
    {
        private readonly IPhoneMessageEntityRepository _repository;
        private readonly IPhoneMessageEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IListRepository _listRepository;

        public PhoneMessageEntityService(IDomainRepository<PhoneMessageEntity> domainRepository, IValidator<PhoneMessageEntity> validator,
            IPhoneMessageEntityRepository repository, IPhoneMessageEntityFactory factory, ICurrentUserContext currentUserContext, 
            IListRepository listRepository, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
            _currentUserContext = currentUserContext;
            _listRepository = listRepository;
        }

        public CommandResult<PhoneMessageEntity> UpdatePhoneMessage(UpdatePhoneMessageCommand command)
        {
            var entity = _repository.Get(command.Id);

            // An unknown id returns a failure at once, without calling ValidateAndSave.
            if (entity == null)
            {
                return CommandResult.Failure<PhoneMessageEntity>(
                    "Phone Message cannot be updated because it does not exist.");
            }

            // ApplyCommand is deferred into the callback, and its CommandResult is what that
            // callback reports.
            return ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }

        public CommandResult<PhoneMessageEntity> CreatePhoneMessage(CreatePhoneMessageCommand command)
        {
            var entity = _factory.New();

            // Guards against the factory returning no entity.
            if (entity == null)
            {
                return CommandResult.Failure<PhoneMessageEntity>(
                    "Phone Message cannot be updated because it does not exist.");
            }

            return ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }

        private CommandResult ApplyCommand(PhoneMessageEntity entity, UpdatePhoneMessageCommand command)
        {
            var person = _currentUserContext.CurrentUser.Map<PersonValue>();

            // Notes are sorted newest first by CreatedDate, so the comparison uses the most recent
            // text; with no notes, latestNote is null.
            var latestNote = entity.Notes.OrderByDescending(e => e.CreatedDate).Select(e => e.Note).FirstOrDefault();

            // Blank notes and repeats of the latest note are skipped. For example, with a latest
            // note of "Call back", a command note of "Call back" adds nothing, while "Called back"
            // adds a note stamped with the current local time and the current user.
            if (!string.IsNullOrWhiteSpace(command.Note) && latestNote != command.Note)
            {
                entity.AddNote(new MessageNoteValue(System.DateTime.Now, person, person, command.Note, null, System.DateTime.Now));
            }

            // The command's status is mapped to the entity's nested MessageStatus type before the
            // change is recorded against the acting person.
            entity.ChangeStatus(command.Status.Map<PhoneMessageEntity.MessageStatus>(), person);

            // Called on every update, whereas the create path calls it only when AssignedUsers is
            // not null.
            var result = _repository.GetUsersAndGroups(command.AssignedUsers);

            // If the lookup fails, the assignment stays as it was. The note and status changes,
            // and the lock id set below, are still applied to the entity, and the failure becomes
            // the callback's result.
            if (result.IsSuccess)
            {
                entity.ReassignUsers(result.Result);
            }
            
            entity.LockInstanceId = command.LockInstanceId;

            return result;
        }

        private CommandResult ApplyCommand(PhoneMessageEntity entity, CreatePhoneMessageCommand command)
        {
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.Urgency = _repository.GetUrgency(command.UrgencyId);
            // The message type is always the fixed TC message type, whatever the command holds; a
            // null SubTypeId is passed on to GetSubType as it is.
            entity.MessageType = _repository.GetMessageType(SystemGuid.TCMessageType);
            entity.MessageSubType = _repository.GetSubType(command.SubTypeId);
            entity.DueDate = command.DueDate;
            // The command's Message text becomes the Header, which the metadata rules require.
            entity.Header = command.Message;

            var person = _currentUserContext.CurrentUser.Map<PersonValue>();
            entity.CreatedBy = person;

            entity.ChangeStatus(command.Status.Map<PhoneMessageEntity.MessageStatus>(), person);

            // Later steps overwrite this result. A valid phone type keeps a failed user lookup's
            // result, while an invalid phone type replaces any earlier result with its own
            // failure.
            CommandResult result = CommandResult.Success();

            if (command.AssignedUsers != null)
            {
                var usersResult = _repository.GetUsersAndGroups(command.AssignedUsers);
                result = usersResult;

                if (usersResult.IsSuccess)
                {
                    entity.ReassignUsers(usersResult.Result);
                }
            }

            // SingleOrDefault returns null when no listed type has the id and throws if more than
            // one does.
            var phoneType = _listRepository.GetPhoneTypes().SingleOrDefault(x => x.Id == command.PhoneTypeId);

            // For example, a PhoneTypeId that matches no listed type returns a failure and leaves
            // the phone number, type id and type name unset on the entity.
            if (phoneType == null)
            {
                result = CommandResult.Failure("Phone Type provided was not a valid value.");
            }
            else
            {
                entity.PhoneNumber = command.PhoneNumber;
                entity.PhoneTypeId = command.PhoneTypeId;
                // The type name is taken from the list entry's Description, not from the command.
                entity.PhoneTypeName = phoneType.Description;
            }

            return result;
        }
    }
}
