/*
 * Creates, updates and replies to patient portal messages, and can cross-link an
 * attachment-approval message with another stored message. Each write path builds or loads an
 * entity and hands it to the base ValidateAndSave with a lambda that calls the matching
 * ApplyCommand overload. When the result succeeds and the entity's SendEmailNotification flag is
 * set, it asks the portal notification service to notify the recipient and records the outcome on
 * the entity. Staff-side creates route recipients through the portal settings repository and turn
 * email on, while patient-side creates and replies turn it off. Several steps read the current
 * user from the user context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PortalMessages.Commands;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using FluentValidation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Notifications;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.PortalMessages
{
    /// <summary>
    /// Extends the generic domain entity service, which is given the domain repository, validator,
    /// transaction runner and event dispatcher; the other dependencies are kept in the fields
    /// below.
    /// </summary>
    public class PortalMessageEntityService
        : DomainEntityService<PortalMessageEntity>, IPortalMessageEntityService
    {
        private readonly IPortalMessageEntityRepository _repository;
        private readonly IPortalMessageEntityFactory _factory;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IEmailUtilities _emailUtilities;
        /// <summary>
        /// Supplies routing for a patient and subtype, and optionally a provider or site: the users
        /// and groups to assign, the route type, and the provider or service site id and name used
        /// as sender or recipient.
        /// </summary>
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;
        private readonly IAttachmentApprovalMessageEntityService _attachmentApprovalMessageEntityService;
        /// <summary>
        /// Opens named object contexts for the direct data work: sending emails, relinking message
        /// XML and finding a patient's default provider. Each use disposes its context through a
        /// using declaration.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Used only by SendEmailForPortalMessage, which passes it the context it opened.
        /// </summary>
        private readonly IPatientPortalNotificationService _patientPortalNotificationService;

        public PortalMessageEntityService(
            IDomainRepository<PortalMessageEntity> domainRepository,
            IValidator<PortalMessageEntity> validator,
            IPortalMessageEntityRepository repository,
            IPortalMessageEntityFactory factory,
            ICurrentUserContext currentUserContext,
            IEmailUtilities emailUtilities,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher,
            IPatientPortalSettingRepository patientPortalSettingRepository,
            IAttachmentApprovalMessageEntityService attachmentApprovalMessageEntityService,
            IAppServerDbContext dbContextProvider,
            IPatientPortalNotificationService patientPortalNotificationService)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
            _currentUserContext = currentUserContext;
            _emailUtilities = emailUtilities;
            _patientPortalSettingRepository = patientPortalSettingRepository;
            _attachmentApprovalMessageEntityService = attachmentApprovalMessageEntityService;
            _dbContextProvider = dbContextProvider;
            _patientPortalNotificationService = patientPortalNotificationService;
        }

        #region Public Methods

        /// <summary>
        /// Staff-created message. A fresh factory entity is filled by ApplyCommand, which sets
        /// SendEmailNotification to true, so a successful save is followed by an email attempt. The
        /// send outcome is attached to the entity after ValidateAndSave has returned.
        /// </summary>
        public CommandResult<PortalMessageEntity> CreatePortalMessage(CreatePortalMessageCommand command)
        {
            var entity = _factory.New();
            var result = base.ValidateAndSave(entity, () => ApplyCommand(entity, command));

            // Checking IsSuccess first means a failed validation or save never triggers an email.
            if (result.IsSuccess && entity.SendEmailNotification)
            {
                var res = SendEmailForPortalMessage(entity);
                entity.AddEmailSendResult(res);

            }

            return result;
        }

        //Checks if an incomplete messages exists for the patient
        public CommandResult<PortalMessageEntity> CreateUpdatePortalMessage(CreatePatientPortalMessageCommand command)
        {
            // Only patient-survey submissions try to reuse a message. The repository is asked for
            // an incomplete message of that subtype for the patient, so repeated survey saves can
            // land on one message. Other subtypes, or a survey with nothing pending, get a new
            // factory entity.
            var entity = command.SubTypeId == SystemGuid.PatientSurveySubMessageType
                ? _repository.GetIncompletedPortalMessage(SystemGuid.PatientSurveySubMessageType,command.PatientId)
                : null;
            if (entity == null)
            {
                entity = _factory.New();
            }

            // For surveys the caller's provider or site is replaced with the patient's default
            // provider, which is Guid.Empty when none is found. This happens before routing runs
            // inside ApplyCommand.
            if (command.SubTypeId == SystemGuid.PatientSurveySubMessageType)
            {
                command.ProviderOrServiceSiteId = GetPatientDefaultProvider(command.PatientId);
            }

            // The ApplyCommand overload for this command sets SendEmailNotification to false. The
            // value copied into the result below is therefore false as set there, and the email
            // branch follows that flag.
            var result = base.ValidateAndSave(entity, () => ApplyCommand(entity, command));
            if (result.IsSuccess)
            {
                // Puts the flag on the result's entity so the caller can see whether an email was
                // attempted.
                result.Result.SendEmailNotification = entity.SendEmailNotification;
                if (entity.SendEmailNotification)
                {
                    var res = SendEmailForPortalMessage(entity);
                    entity.AddEmailSendResult(res);
                }
            }

            return result;
        }

        /// <summary>
        /// Same flow as the survey path, but with no incomplete-message lookup and no provider
        /// override: the entity is always new.
        /// </summary>
        public CommandResult<PortalMessageEntity> CreatePortalMessage(CreatePatientPortalMessageCommand command)
        {
            var entity = _factory.New();
            var result = base.ValidateAndSave(entity, () => ApplyCommand(entity, command));
            if (result.IsSuccess)
            {
                result.Result.SendEmailNotification = entity.SendEmailNotification;
                if (entity.SendEmailNotification)
                {
                    var res = SendEmailForPortalMessage(entity);
                    entity.AddEmailSendResult(res);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads by Id and returns a failure instead of creating a message when none exists. No
        /// email is attempted on update.
        /// </summary>
        public CommandResult<PortalMessageEntity> UpdatePortalMessage(UpdatePortalMessageCommand command)
        {
            var entity = _repository.Get(command.Id);
            if (entity == null)
            {
                return CommandResult.Failure<PortalMessageEntity>("Portal Message cannot be updated because it does not exist.");
            }
            return base.ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }

        /// <summary>
        /// Staff reply. The factory builds the new entity from the parent message. This
        /// ApplyCommand never sets SendEmailNotification, so the flag keeps whatever value the
        /// factory gave the new entity.
        /// </summary>
        public CommandResult<PortalMessageEntity> ReplyToPortalMessage(ReplyPortalMessageCommand command)
        {
            var replyTo = _repository.Get(command.Id);
            var newEntity = _factory.NewFromParentMessage(replyTo);

            var result = base.ValidateAndSave(newEntity, () => ApplyCommand(newEntity, command));

            if (result.IsSuccess && newEntity.SendEmailNotification)
            {
                var res = SendEmailForPortalMessage(newEntity);
                newEntity.AddEmailSendResult(res);

            }

            return result;
        }

        /// <summary>
        /// Patient reply. The parent is found by ParentMessageId rather than Id. ApplyCommand sets
        /// the flag to false, and the result reports that value.
        /// </summary>
        public CommandResult<PortalMessageEntity> ReplyToPortalMessage(ReplyPatientPortalMessageCommand command)
        {
            var replyTo = _repository.Get(command.ParentMessageId);
            var newEntity = _factory.NewFromParentMessage(replyTo);

            var result = base.ValidateAndSave(newEntity, () => ApplyCommand(newEntity, command));
            if (result.IsSuccess)
            {
                result.Result.SendEmailNotification = newEntity.SendEmailNotification;
                if (newEntity.SendEmailNotification)
                {
                    var res = SendEmailForPortalMessage(newEntity);
                    newEntity.AddEmailSendResult(res);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a result DTO instead of throwing on the failure paths. There are three: no
        /// ToPerson, a failed service call (its error description is used), or a successful call
        /// that sent nothing (the first send status detail is used).
        /// </summary>
        private PortalMessageSendResultDto SendEmailForPortalMessage(PortalMessageEntity entity)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo").AuditDescription("Updating Message XML");
            bool successFul = false;
            var resultMsg = "Email not sent";

            if (entity.ToPerson == null)
            {
                resultMsg = "Must have a person to send the email to.";
            }
            else
            {
                // Notifies the recipient's id with the NotifyUser option, passing the current
                // user's id as the sender and the context opened above.
                var res = _patientPortalNotificationService.SendNewInfoNotification(context, entity.ToPerson.Id, PatientPortalEmailNotificationEnum.NotifyUser, _currentUserContext.CurrentUser.UserId);
                var result = res.Result;
                if (!res.IsSuccess)
                {
                    resultMsg = res.GetErrorDescription();
                }
                else if (result.IsSuccess && result.SentCount != 0)
                {
                    // Success needs both the outer call and the inner result to succeed and a
                    // non-zero SentCount. A successful call that sent zero falls to the else
                    // branch.
                    successFul = true;
                }
                else
                {
                    // Only the first send status is read. The null-conditional chain leaves
                    // resultMsg null when that status or its result is missing, so the message
                    // becomes just "Error: ".
                    resultMsg = result.SendStatues[0]?.Result?.GetResultDetails();
                }
            }

            if (!successFul)
            {
                // Every unsuccessful path is prefixed. For example, a failed call with description
                // "Timeout" gives EmailSuccessful false and ResultMessage "Error: Timeout".
                resultMsg = "Error: " + resultMsg;
            }

            return new PortalMessageSendResultDto { EmailSuccessful = successFul, ResultMessage = resultMsg };
        }

        #endregion

        #region Apply Commands

        /// <summary>
        /// Staff create. Routing uses the patient, the subtype and the requested provider or site.
        /// The lookup result is returned, so a failed user lookup leaves assignments unchanged and
        /// becomes the apply result handed back to ValidateAndSave.
        /// </summary>
        private CommandResult ApplyCommand(PortalMessageEntity entity,
            CreatePortalMessageCommand command)
        {
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.Urgency = _repository.GetUrgency(command.UrgencyId);
            // The message type is fixed to the survey type for every command of this kind; only
            // the subtype comes from the command.
            entity.MessageType = _repository.GetMessageType(SystemGuid.SurveyMessageType);
            entity.MessageSubType = _repository.GetSubType(command.SubTypeId);
            entity.DueDate = command.DueDate;
            entity.Header = command.Header;
            entity.Message = command.Message;

            var currentUser = _currentUserContext.CurrentUser.Map<PersonValue>();

            // The command's status is mapped onto the entity's enum, with the current user
            // recorded as the one changing it.
            entity.ChangeStatus(command.Status.Map<MessageEntityBase.MessageStatus>(), currentUser);

            var messageRecipients =
                _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, command.SubTypeId, command.ProviderOrServiceSiteId);

            var usersAndGroupsToSave = messageRecipients.UsersAndGroups.Select(item =>
                new MessageCommandUser() { IsUser = item.IsUser, UserId = item.UserId }).ToList();

            // The patient is appended to the routed list as a user. No duplicate check is made.
            usersAndGroupsToSave.Add(new MessageCommandUser() { IsUser = true, UserId = command.PatientId });

            var assignedUsersResult = _repository.GetUsersAndGroups(usersAndGroupsToSave);

            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }

            // The sender is chosen by route type. A provider route with a non-empty id gives a
            // person sender, and a service-site route with a non-empty id gives a non-person
            // sender. Anything else, such as a ServiceSite route whose id is Guid.Empty, falls
            // back to Everyone.
            if (messageRecipients.RouteType == PatientPortalMessageRoutingTypeEnum.Provider && messageRecipients.ProviderOrServiceSiteId != Guid.Empty)
            {
                entity.FromPerson = new PortalMessageUserValue(isPerson: true, messageRecipients.ProviderOrServiceSiteId, messageRecipients.ProviderOrServiceSiteName);
            }
            else if (messageRecipients.RouteType == PatientPortalMessageRoutingTypeEnum.ServiceSite && messageRecipients.ProviderOrServiceSiteId != Guid.Empty)
            {
                entity.FromPerson = new PortalMessageUserValue(isPerson: false, messageRecipients.ProviderOrServiceSiteId, messageRecipients.ProviderOrServiceSiteName);
            }
            else
            {
                entity.FromPerson = new PortalMessageUserValue(isPerson: false, SystemGuid.Everyone, "Everyone");
            }

            // When the patient lookup returns nothing, ToPerson is null, and
            // SendEmailForPortalMessage then reports an error instead of sending.
            entity.ToPerson = entity.Patient != null? new PortalMessageUserValue(isPerson: false, entity.Patient.Id, entity.Patient.Name) : null;
            entity.CreatedBy = currentUser;
            entity.LastModifiedDate = DateTime.UtcNow;
            entity.LastModifiedById = currentUser.Id;
            entity.LastReadById = currentUser.Id;
            // Always true, so every successful staff create attempts an email.
            entity.SendEmailNotification = true;

            return assignedUsersResult;
        }

        /// <summary>
        /// Patient-originated create. Routed users are assigned without adding the patient. The
        /// patient becomes the sender and the routed provider or site becomes the recipient, even
        /// when its id is Guid.Empty.
        /// </summary>
        private CommandResult ApplyCommand(PortalMessageEntity entity,
            CreatePatientPortalMessageCommand command)
        {
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.Urgency = _repository.GetUrgency(command.UrgencyId);
            entity.MessageType = _repository.GetMessageType(SystemGuid.SurveyMessageType);
            entity.MessageSubType = _repository.GetSubType(command.SubTypeId);
            entity.DueDate = command.DueDate;
            entity.Header = command.Header;
            entity.Message = command.Message;

            PersonValue currentUser = _currentUserContext.CurrentUser.Map<PersonValue>();

            entity.ChangeStatus(command.Status.Map<MessageEntityBase.MessageStatus>(), currentUser);

            var messageRecipients =
                _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, command.SubTypeId, command.ProviderOrServiceSiteId);

            var usersAndGroupsToSave = messageRecipients.UsersAndGroups.Select(item =>
                new MessageCommandUser() { IsUser = item.IsUser, UserId = item.UserId }).ToList();

            var assignedUsersResult = _repository.GetUsersAndGroups(usersAndGroupsToSave);
            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }

            // The sender is null when the patient lookup returns nothing.
            entity.FromPerson = entity.Patient != null ? new PortalMessageUserValue(isPerson: true, entity.Patient.Id, entity.Patient.Name) : null;
            entity.ToPerson = new PortalMessageUserValue(isPerson: false, messageRecipients.ProviderOrServiceSiteId, messageRecipients.ProviderOrServiceSiteName);
            // CreatedBy is loaded through the repository by the current user's id, unlike the
            // mapped value used for the status change.
            entity.CreatedBy = _repository.GetPerson(currentUser.Id);
            entity.LastModifiedDate = DateTime.UtcNow;
            entity.LastModifiedById = currentUser.Id;
            entity.LastReadById = currentUser.Id;
            entity.SendEmailNotification = false;

            return assignedUsersResult;
        }

        /// <summary>
        /// Update. A note is added only when the command's note is non-blank and differs from the
        /// newest existing note by CreatedDate. For example, a newest note of "Called" and a
        /// command note of "Called" adds nothing, while "Left voicemail" is added.
        /// </summary>
        private CommandResult ApplyCommand(PortalMessageEntity entity,
            UpdatePortalMessageCommand command)
        {
            var currentUser = _currentUserContext.CurrentUser.Map<PersonValue>();
            var mostRecentNote = entity.Notes.OrderByDescending(e => e.CreatedDate).Select(e => e.Note).FirstOrDefault();

            if (string.IsNullOrWhiteSpace(command.Note) == false && mostRecentNote != command.Note)
            {
                entity.AddNote(new MessageNoteValue(DateTime.Now, currentUser, currentUser, command.Note, null,
                    DateTime.Now, Guid.Empty));
            }

            entity.ChangeStatus(command.Status.Map<MessageEntityBase.MessageStatus>(), currentUser);


            // Assignments come straight from the command, with no routing lookup.
            var assignedUsersResult = _repository.GetUsersAndGroups(command.AssignedUsers);
            if (assignedUsersResult.IsSuccess)
            {
                entity.ReassignUsers(assignedUsersResult.Result);
            }

            entity.LockInstanceId = command.LockInstanceId;

            return assignedUsersResult;
        }

        /// <summary>
        /// Staff reply. This relies on ParentMessage and Patient being set on the new entity.
        /// Sender and recipient are swapped from the parent, so the reply goes back to whoever sent
        /// the parent.
        /// </summary>
        private CommandResult ApplyCommand(PortalMessageEntity entity,
            ReplyPortalMessageCommand command)
        {
            entity.Message = command.MessageBody;
            entity.ToPerson = entity.ParentMessage.FromPerson;
            entity.FromPerson = entity.ParentMessage.ToPerson;

            // The patient is added as a user only if no assignment already carries the patient's
            // id. A reply whose parent already assigns the patient keeps one entry.
            if (!entity.AssignedUsers.Any((x => x.UserId == entity.Patient.Id)))
            {
                entity.AssignedUsers.Add(new AssignedUserValue(entity.Patient.Id, true));
            }

            return CommandResult.Success();
        }

        private CommandResult ApplyCommand(PortalMessageEntity entity,
            ReplyPatientPortalMessageCommand command)
        {
            entity.Message = command.MessageBody;
            entity.CreatedBy = _repository.GetPerson(command.PatientId);

            if (command.PatientId == entity.ParentMessage.FromPerson.Id)
            {
                // The reply is from the patient so the To persion for the reply is the From person for the parent.
                entity.ToPerson = entity.ParentMessage.ToPerson;
                entity.FromPerson = entity.ParentMessage.FromPerson;
            }
            else
            {
                // If the patient is not the sender then the "To" person is the sender of the parent and the
                // "From" is the person that the parent was sent to.
                entity.ToPerson = entity.ParentMessage.FromPerson;
                entity.FromPerson = entity.ParentMessage.ToPerson;
            }

            // Removal passes a new value built from the patient id and the user flag, so it
            // depends on AssignedUserValue matching by value.
            if (entity.AssignedUsers.Any(x => x.UserId == entity.Patient.Id))
            {
                entity.AssignedUsers.Remove(new AssignedUserValue(entity.Patient.Id, true));
            }

            // If removing the patient leaves no assignees, routing is rerun for the patient and
            // the message subtype, without a provider. For example, a parent assigned only to the
            // patient ends up with the routed staff users and groups.
            if (!entity.AssignedUsers.Any())
            {
                var messageRecipients =
                    _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, entity.MessageSubType.Id);

                var usersAndGroupsToSave = messageRecipients.UsersAndGroups.Select(item =>
                    new MessageCommandUser() { IsUser = item.IsUser, UserId = item.UserId }).ToList();

                var assignedUsersResult = _repository.GetUsersAndGroups(usersAndGroupsToSave);
                if (assignedUsersResult.IsSuccess)
                {
                    entity.ReassignUsers(assignedUsersResult.Result);
                }
            }

            // A patient reply puts the message back to Incomplete, with no user recorded as the
            // one changing it.
            entity.ChangeStatus(MessageEntityBase.MessageStatus.Incomplete, null);

            entity.SendEmailNotification = false;

            return CommandResult.Success();
        }
        #endregion
        /// <summary>
        /// Delegates to the attachment approval service; no portal message logic runs here.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> CreatePortalApprovalMessage(CreateAttachmentApprovalMessageCommand command)
        {
            return _attachmentApprovalMessageEntityService.CreateAttachmentApprovalResult(command);
        }

        /// <summary>
        /// Cross-links two stored messages. The record whose MessageUid is entity.Id is read as
        /// patient input, and the one matching the DTO's Id is read as an attachment approval.
        /// Returns success whenever no exception occurs.
        /// </summary>
        public CommandResult UpdateMessageXml(AttachmentApprovalMessageEntity entity,PortalMessageDetailDto portalMessageDetailDto)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo").AuditDescription("Updating Message XML");
            // Both fetches use the Message map with a MessageUid qualifier; only the typed
            // GetObject call differs.
            var specUpdate = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap((typeof(Message)))){ Qualifier = Qualifier.Format("MessageUid={0}", entity.Id) };
            var portalMessageData = context.GetObject<Message_Patient_Input>(specUpdate);

            var specOriginal = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap((typeof(Message)))){ Qualifier = Qualifier.Format("MessageUid={0}", portalMessageDetailDto.Id) };
            var attachmentApprovalMessageData = context.GetObject<Message_Attachment_Approval>(specOriginal);

            // The approval record's XML takes the other record's uid and its attachment id list,
            // and the other record's XML takes the approval's uid, so each points at the other.
            attachmentApprovalMessageData.MessageDataXML.MessageUid = portalMessageData.MessageUid;
            attachmentApprovalMessageData.MessageDataXML.AttachmentUidList =
                portalMessageData.MessageDataXML.AttachmentUidList;

            portalMessageData.MessageDataXML.MessageUid = attachmentApprovalMessageData.MessageUid;

            // One SaveChanges on the shared context writes both changes together.
            context.SaveChanges();

            return CommandResult.Success();
        }
        /// <summary>
        /// Reads the patient record by PersonUid. When no record matches, the result is Guid.Empty,
        /// and that value is passed on as the provider id for routing.
        /// </summary>
        private Guid GetPatientDefaultProvider(Guid patientId)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo");
            var patientInfoFactory = new PatientFactory(context);
            var patientInfo = patientInfoFactory.FindFirst("PersonUid = {0}", patientId);
            return patientInfo?.ProviderUid ?? Guid.Empty;
        }

    }
}
