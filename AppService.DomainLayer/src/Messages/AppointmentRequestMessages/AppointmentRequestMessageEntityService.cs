/*
 * Creates or updates the single appointment request message found for a patient.
 * CreateUpdateAppointmentRequestMessage looks the message up by patient ID; if none exists, it
 * takes a factory-made entity and flags the command for creation. It then hands the entity and
 * ApplyCommand to the base class's ValidateAndSave. ApplyCommand reads that flag: on creation,
 * CreateEntity fills in the patient, the lookups, the routed assignees and the creator stamps from
 * the repositories and the current user. On every call the survey value is replaced from the
 * command and stamped with the patient as last modifier.
 */
using System;
using System.Linq;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using FluentValidation;
using AppService.Core.Repositories.PatientPortal;
using AppService.WebApi.Core.Interfaces;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages
{
    public class
        AppointmentRequestMessageEntityService : DomainEntityService<AppointmentRequestMessageEntity>,
            IAppointmentRequestMessageEntityService
    {
        private readonly IAppointmentRequestMessageEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppointmentRequestMessageEntityRepository _repository;
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;

        public AppointmentRequestMessageEntityService(IDomainRepository<AppointmentRequestMessageEntity> domainRepository,
            IValidator<AppointmentRequestMessageEntity> validator,
            IAppointmentRequestMessageEntityRepository repository, IAppointmentRequestMessageEntityFactory factory,
            ICurrentUserContext currentUserContext, ITransactionRunner transactionRunner,
                IEntityEventDispatcher entityEventDispatcher,
                IPatientPortalSettingRepository patientPortalSettingRepository)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
            _currentUserContext = currentUserContext;
            _patientPortalSettingRepository = patientPortalSettingRepository;
        }

        public CommandResult<AppointmentRequestMessageEntity> CreateUpdateAppointmentRequestMessage(
            AppointmentRequestMessageCommand command)
        {
            // The lookup is by patient alone, so a later request updates the message already found
            // for that patient instead of adding another.
            var messageEntity = _repository.GetAppointmentRequestFromPatientId(command.PatientId);
            if (messageEntity == null)
            {
                // Setting the flag on the caller's command object is how ApplyCommand learns that
                // CreateEntity must populate the fresh entity.
                command.CreateNewMessage = true;
                messageEntity = _factory.New();
            }

            // ApplyCommand is passed as a delegate and is not invoked here; the base class decides
            // when it runs against the entity.
            return base.ValidateAndSave(messageEntity, () => ApplyCommand(messageEntity, command));
        }

        private CommandResult ApplyCommand(AppointmentRequestMessageEntity entity,
            AppointmentRequestMessageCommand command)
        {
            if (command.CreateNewMessage)
            {
                entity = CreateEntity(entity, command);
            }

            // Built from the command on every call, so an update replaces the whole survey (type,
            // calendar, reason, requested time) rather than merging individual fields.
            var updatedMessage = new AppointmentRequestMessageSurveyValue(command);

            if (entity != null)
            {
                // Stamped with the patient ID, which on creation replaces the creator's ID that
                // CreateEntity had just set.
                entity.LastModifiedById = command.PatientId;
                entity.LastModifiedDate = DateTime.UtcNow;
                entity.AppointmentRequestMessageSurvey = updatedMessage;
            }
            else
            {
                return CommandResult.Failure("Error creating/finding message.");
            }


            return CommandResult.Success();
        }

        private AppointmentRequestMessageEntity CreateEntity(AppointmentRequestMessageEntity entity, AppointmentRequestMessageCommand command)
        {
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.Urgency = _repository.GetUrgency(command.UrgencyId);
            entity.MessageType = _repository.GetMessageType(command.MessageTypeId);
            entity.MessageSubType = _repository.GetSubType(command.SubTypeId);
            entity.Header = command.Header;

            // Routing users and groups are looked up for this patient, subtype and calendar, with
            // null for the third argument. Each one becomes a MessageCommandUser carrying its ID
            // and whether it is a user or a group.
            var commandUsers = _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, command.SubTypeId, null, command.CalendarId).UsersAndGroups.Select(item => new MessageCommandUser()
            {
                IsUser = item.IsUser,
                UserId = item.UserId
            }).ToList();

            var resultAssignedUsers = _repository.GetUsersAndGroups(commandUsers);

            // Assignees are replaced only when resolution succeeds; otherwise the entity keeps
            // whatever assignments it already has and creation continues.
            if (resultAssignedUsers.IsSuccess)
                entity.ReassignUsers(resultAssignedUsers.Result);

            // The signed-in user, not the patient, is recorded as creator and as last reader, and
            // the same user's ID seeds the last-modified stamp.
            var creatingUser = _currentUserContext.CurrentUser.Map<Common.Values.PersonValue>();

            entity.CreatedBy = creatingUser;
            entity.LastModifiedDate = DateTime.UtcNow;
            entity.LastModifiedById = creatingUser.Id;
            entity.LastReadById = creatingUser.Id;
            entity.LastReadByPortalDate = DateTime.UtcNow;
            return entity;
        }
    }
}
