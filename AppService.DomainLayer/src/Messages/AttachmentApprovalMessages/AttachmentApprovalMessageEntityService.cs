/*
 * Applies commands to attachment approval messages: updating an existing message, and creating new
 * ones for patient attachments or practice forms. Both create paths get a blank entity from the
 * repository and fill it inside RunCommandAsTransaction. They fill in the patient, urgency, type,
 * subtype, routed users from portal settings and saved attachment records. The update path changes
 * the domain entity in memory and then opens a separate object context. There it resets
 * observation order data on every link row of the message's attachment group, before
 * ValidateAndSave stores the entity.
 */
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PortalMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages
{
    public class AttachmentApprovalMessageEntityService : DomainEntityService<AttachmentApprovalMessageEntity>, IAttachmentApprovalMessageEntityService
    {
        private readonly IAttachmentApprovalMessageEntityRepository _domainRepository;
        /// <summary>
        /// Supplies the object contexts used for the business-object lookups in the update and
        /// create paths.
        /// </summary>
        private IAppServerDbContext _dbContextProvider;
        private readonly IPortalMessageEntityRepository _portalEntityRepository;
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// The base class receives the repository, validator, transaction runner and event
        /// dispatcher; the remaining dependencies serve the message-specific steps.
        /// </summary>
        public AttachmentApprovalMessageEntityService(
            IAttachmentApprovalMessageEntityRepository domainRepository,
            IAppServerDbContext dbContextProvider,
            IValidator<AttachmentApprovalMessageEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher,
            IPatientPortalSettingRepository patientPortalSettingRepository,
            IPortalMessageEntityRepository portalEntityRepository,
            ICurrentUserContext currentUserContext)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _domainRepository = domainRepository;
            _dbContextProvider = dbContextProvider;
            _portalEntityRepository = portalEntityRepository;
            _patientPortalSettingRepository = patientPortalSettingRepository;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<AttachmentApprovalMessageEntity> UpdateAttachmentApprovalMessage(UpdateAAMessageCommand command)
        {
            var entity = _domainRepository.Get(command.Id);

            // An unknown id returns a failure before any entity or database row is touched.
            if (entity == null)
            {
                return CommandResult.Failure<AttachmentApprovalMessageEntity>("Attachment Approval Message cannot be updated because it does not exist.");
            }

            // Entity changes are made in memory first; they are stored by ValidateAndSave at the
            // end of the method.
            ApplyCommand(entity, command);

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentApprovalMessageEntityService)))
            {
                // Each lookup uses the key read from the previous row: message, then link row,
                // then attachment group. The message's link row and group are therefore expected
                // to exist.
                var messageAA = new MessageAAFactory(objectContext).FindObject(command.Id);
                var relAttachmentGroup = new RelAttachmentGroupFactory(objectContext).FindObject(messageAA.RelAttachmentGroupUid);
                var attachmentGroup = new AttachmentGroupFactory(objectContext).FindObject(relAttachmentGroup.AttachmentGroupUid);

                // The qualifier matches every RelAttachmentGroup row of the group, not only the
                // message's own link, and the span requests each row's ObservationOrder with it.
                var qual = new Neo.Core.Qualifiers.DynamicQualifier();
                qual.AppendCondition("AttachmentGroupUid", attachmentGroup.AttachmentGroupUid);
                var fetchSpec = new Neo.Core.FetchSpecification<RelAttachmentGroup>(objectContext);
                fetchSpec.Qualifier = qual.Qualifer;
                fetchSpec.Spans = new[] { "ObservationOrder" };

                foreach (RelAttachmentGroup obj in fetchSpec.GetObjects(false))
                {
                    // Link rows without an observation order are left alone.
                    if (obj.ObservationOrder != null)
                    {
                        // Each field is written only when it differs from its reset value, so a
                        // row that is already reset receives no assignments.
                        if (obj.ObservationOrder.AttachmentTypeUid != Guid.Empty)
                        {
                            obj.ObservationOrder.AttachmentTypeUid = Guid.Empty;
                        }

                        if (obj.ObservationOrder.ApproveProviderUid != Guid.Empty)
                        {
                            obj.ObservationOrder.ApproveProviderUid = Guid.Empty;
                        }

                        if (obj.ObservationOrder.ResultStatusID != 2)
                        {
                            obj.ObservationOrder.ResultStatusID = 2;
                        }

                        // The date columns are tested with IsDBNullValue and cleared by setting
                        // the property to null.
                        if (!obj.ObservationOrder.IsDBNullValue("ApproveDate"))
                        {
                            obj.ObservationOrder.SetProperty("ApproveDate", null);
                        }

                        if (!obj.ObservationOrder.IsDBNullValue("ResultDate"))
                        {
                            obj.ObservationOrder.SetProperty("ResultDate", null);
                        }

                        // The link's own ObservationOrderUid is cleared last, after the order's
                        // fields have been reset through the navigation property.
                        if (obj.ObservationOrderUid != Guid.Empty)
                        {
                            obj.ObservationOrderUid = Guid.Empty;
                        }
                    }
                }
            }

            return ValidateAndSave(entity);
        }

        public CommandResult<AttachmentApprovalMessageEntity> CreateAttachmentApprovalResult(CreateAttachmentApprovalMessageCommand command)
        {
            var entity = _domainRepository.CreateEntity();

            // The check is on the wrapper returned by CreateEntity; its Result is the entity that
            // gets filled in.
            if (entity == null)
            {
                return CommandResult.Failure<AttachmentApprovalMessageEntity>("Attachment cannot be created.");
            }

            // The overload for creating attachment approvals runs inside the transaction managed
            // by the base class.
            return RunCommandAsTransaction(entity.Result, command, () => ApplyCommand(entity.Result, command));
        }

        /// <summary>
        /// Same flow as the attachment path, except that the practice form overload of ApplyCommand
        /// fills the entity.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> CreateFormApprovalResult(CreatePracticeFormApprovalMessageCommand command)
        {
            var entity = _domainRepository.CreateEntity();

            if (entity == null)
            {
                return CommandResult.Failure<AttachmentApprovalMessageEntity>("Form cannot be created.");
            }

            return RunCommandAsTransaction(entity.Result, command, () => ApplyCommand(entity.Result, command));
        }

        private void ApplyCommand(AttachmentApprovalMessageEntity entity, UpdateAAMessageCommand command)
        {
            // The lock instance id is copied onto the entity before any state change is applied.
            entity.LockInstanceId = command.LockInstanceId;

            // Approved and Rejected are checked independently; if both are true, Approve runs
            // first and Reject second.
            if (command.Approved)
            {
                entity.Approve(command.Approver, command.ApproveDate);
            }

            if (command.Rejected)
            {
                entity.Reject(command.Approver, command.ApproveDate);
            }

            // A null list leaves the current assignments unchanged, while an empty list is still
            // passed to ReassignUsers.
            if (command.AssignedUsers != null)
            {
                entity.ReassignUsers(command.AssignedUsers);
            }

            // The status is always applied, with the approver recorded as the acting person.
            entity.ChangeStatus(command.Status, command.Approver);

            // Blank or whitespace-only text adds no note. A real note uses the approver as both
            // people, the current time for both dates and an empty Guid.
            if (!string.IsNullOrWhiteSpace(command.NewNote))
            {
                entity.AddNote(new MessageNoteValue(DateTime.Now, command.Approver, command.Approver, command.NewNote, null, DateTime.Now, Guid.Empty));
            }
        }

        /// <summary>
        /// Fills a new entity for a patient attachment from the command, the current user and the
        /// portal routing settings. It then saves the attachment link records and loads them back
        /// as the entity's attachment list.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> ApplyCommand(AttachmentApprovalMessageEntity entity, CreateAttachmentApprovalMessageCommand command)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentApprovalMessageEntityService)))
            {
                entity.Patient = _portalEntityRepository.GetPatient(command.PatientId);
                entity.Urgency = _portalEntityRepository.GetUrgency(command.UrgencyId);
                entity.MessageType = _portalEntityRepository.GetMessageType(command.MessageTypeId);
                entity.MessageSubType = _portalEntityRepository.GetSubType(command.SubTypeId);
                entity.DueDate = command.DueDate;
                // This fixed header is replaced by command.Header a few steps later, so the
                // command's value is what remains.
                entity.Header = "Patient Attachment ready for Approval";

                // The current user is the acting person for the status change and is also looked
                // up again by id to become CreatedBy.
                var user = _currentUserContext.CurrentUser.Map<PersonValue>();
                entity.ChangeStatus(command.Status.Map<MessageEntityBase.MessageStatus>(), user);

                // Routing is chosen by patient, message subtype and provider or service site; the
                // last filter is passed as null.
                var result = _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, entity.MessageSubType.Id, command.ProviderOrServiceSiteId, null);
                entity.Header = command.Header;
                entity.CreatedBy = _portalEntityRepository.GetPerson(user.Id);

                // Each routing entry becomes a MessageCommandUser that keeps only the
                // user-or-group flag and the id, which GetUsersAndGroups resolves.
                var users = result.UsersAndGroups.Select(item => new MessageCommandUser
                {
                    IsUser = item.IsUser,
                    UserId = item.UserId,
                }).ToList();

                var usersAndGroups = _portalEntityRepository.GetUsersAndGroups(users);

                // If resolving users fails, the entity keeps its current assignments and creation
                // goes on.
                if (usersAndGroups.IsSuccess)
                {
                    entity.ReassignUsers(usersAndGroups.Result);
                }

                // The link rows are saved through the open object context first, and that result
                // is then turned into the attachment list.
                entity.Attachments = _domainRepository.CreateAttachmentList(_domainRepository.SaveRelAttachmentAttachmentGroupAttachment(objectContext, command).Result, command).Result;

                // A null attachment list turns into a failure, although the fields set above
                // remain on the entity.
                if (entity.Attachments == null)
                {
                    return CommandResult.Failure<AttachmentApprovalMessageEntity>("Attachment has no data");
                }
            }

            // The entity is converted implicitly to the CommandResult return type.
            return entity;
        }

        /// <summary>
        /// Form variant: urgency is always the routine system value, routing ignores provider and
        /// service site, and CreatedBy is not assigned here.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> ApplyCommand(AttachmentApprovalMessageEntity entity, CreatePracticeFormApprovalMessageCommand command)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(AttachmentApprovalMessageEntityService)))
            {
                entity.Patient = _portalEntityRepository.GetPatient(command.PatientId);
                entity.Urgency = _portalEntityRepository.GetUrgency(SystemGuid.MessageUrgency_Routine);
                entity.MessageType = _portalEntityRepository.GetMessageType(command.MessageTypeId);
                entity.MessageSubType = _portalEntityRepository.GetSubType(command.SubTypeId);
                entity.DueDate = command.DueDate;
                entity.Header = command.Header;

                var user = _currentUserContext.CurrentUser.Map<PersonValue>();
                entity.ChangeStatus(command.Status.Map<MessageEntityBase.MessageStatus>(), user);

                var result = _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(command.PatientId, entity.MessageSubType.Id, null, null);

                var users = result.UsersAndGroups.Select(item => new MessageCommandUser
                {
                    IsUser = item.IsUser,
                    UserId = item.UserId,
                }).ToList();

                var usersAndGroups = _portalEntityRepository.GetUsersAndGroups(users);

                if (usersAndGroups.IsSuccess)
                {
                    entity.ReassignUsers(usersAndGroups.Result);
                }

                // Unlike the attachment path, the entity is also passed when saving the link rows.
                entity.Attachments = _domainRepository.CreateAttachmentList(_domainRepository.SaveRelAttachmentAttachmentGroupAttachment(objectContext, command, entity).Result, command).Result;
                // Both rel tables get the new message id before the attachment check, so these
                // updates happen even when a failure is returned.
                _domainRepository.UpdateRelTableWithMessageUid(command.RelPracticeFormPatientId, entity.Id);
                // A missing attachment group id is passed as Guid.Empty.
                _domainRepository.UpdateRelAttachmentTableWithMessageUid(command.RelAttachmentGroupId ?? Guid.Empty, entity.Id);

                if (entity.Attachments == null)
                {
                    return CommandResult.Failure<AttachmentApprovalMessageEntity>("Attachment has no data");
                }
            }

            return entity;
        }
    }
}
