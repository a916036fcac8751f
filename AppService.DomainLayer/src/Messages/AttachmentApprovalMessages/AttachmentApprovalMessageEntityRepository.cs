/*
 * Reads and writes attachment-approval messages through the Neo object context, on top of a shared
 * message repository base. Get loads a message with its attachment group and hands it to a
 * factory. SaveEntity creates or refetches the MessageAA row, records per-attachment approvals,
 * serializes the contents into the survey message and saves, then writes the Approved and Rejected
 * flags with direct SQL. Other methods build attachment groups from upload commands, check the
 * declared mime type against the one detected from the bytes, turn attachments into
 * AttachmentValue lists and link practice-form and attachment-group rows to a message id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Users;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.PrmUtilities.MimeType;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages
{
    /// <summary>
    /// Methods that take an ObjectContext argument work inside the caller's context and leave its
    /// lifetime to the caller. The others open their own context and dispose it before returning.
    /// </summary>
    public class AttachmentApprovalMessageEntityRepository : MessageEntityRepositoryBase<AttachmentApprovalMessageEntity>, IAttachmentApprovalMessageEntityRepository
    {
        private readonly IAttachmentApprovalMessageEntityFactory _attachmentApprovalMessageEntityFactory;
        private readonly IWebApiAuditService _auditService;
        private readonly IMimeTypeService _mimeTypeService;

        /// <summary>
        /// Taken from MobileLogger.Current when the repository is constructed; only the SQL failure
        /// path in UpdateApproved writes to it.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        /// <summary>
        /// The provider, validator and user context go to the base class; the _dbContextProvider
        /// and _currentUserContext members used below come from there.
        /// </summary>
        public AttachmentApprovalMessageEntityRepository(IDBContextProvider dbContextProvider, IValidator<AttachmentApprovalMessageEntity> validator, IAttachmentApprovalMessageEntityFactory attachmentApprovalMessageEntityFactory, IWebApiAuditService auditService, ICurrentUserContext currentUserContext, IMimeTypeService mimeTypeService)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _attachmentApprovalMessageEntityFactory = attachmentApprovalMessageEntityFactory;
            _auditService = auditService;
            _mimeTypeService = mimeTypeService;
        }

        //Get
        public override AttachmentApprovalMessageEntity Get(Guid id)
        {
            // The context is disposed at the end of the using block, so the factory must finish
            // reading the loaded objects inside it.
            using (var objContext = _dbContextProvider.GetDefaultObjectContext("AttachmentApprovalMessageRepo"))
            {
                // The load is limited to the attachment-approval message type; LoadAAMessage
                // returns null when no matching message or no MessageAA row exists.
                var loadedAAMessage = LoadAAMessage(id, SystemGuid.AAMessageType, objContext);

                // A missing message yields null rather than a failure result, so callers must
                // check for null.
                return loadedAAMessage?.Message != null ? _attachmentApprovalMessageEntityFactory.FromMessage(loadedAAMessage) : null;
            }
        }

        //SaveEntity
        public override CommandResult SaveEntity(AttachmentApprovalMessageEntity entity)
        {
            // The audit description is attached to this context, so the SaveChanges below is
            // recorded under it.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AAMessageRepo").AuditDescription("Saving Attachment Approval Message"))
            {
                // A new entity gets a fresh MessageAA keyed by the entity id. An existing one is
                // refetched with spans so its attachment group and approval rows come back with
                // it.
                var messageAA = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New
                    ? objectContext.CreateObject<MessageAA>(entity.Id)
                    : GetAttachmentApprovalMessage(entity.Id, objectContext);

                if (entity.State == Frameworks.DomainModels.DomainModels.EntityState.New)
                {
                    // The base Message row shares the same id as the MessageAA row, which ties the
                    // two together.
                    messageAA.Message = objectContext.CreateObject<Message>(entity.Id);
                    // A new row has no attachment group yet, so FetchAttachments takes one from
                    // the attachments already on the entity.
                    if (messageAA.RelAttachmentGroupUid == Guid.Empty)
                    {
                        FetchAttachments(messageAA.Message, messageAA, entity, objectContext);
                    }
                }

                // The survey row is created on demand and keyed by MessageUid, so older messages
                // that lack one are repaired on their next save.
                if (messageAA.Message.MessageSurveyMessage == null)
                {
                    messageAA.Message.MessageSurveyMessage = objectContext.CreateObject<MessageSurvey>(messageAA.MessageUid);
                }

                // Base Message fields are updated first; the next call is the MessageAA overload
                // below, which writes the approval rows.
                UpdateMessageFromEntity(messageAA.Message, entity, objectContext);
                UpdateMessageFromEntity(messageAA, entity, objectContext);

                // The entity is mapped to a survey value, and the message body is then replaced by
                // the attachment group's notes.
                var messageContents = entity.Map<MessageSurveyValue>();
                // Notes are trimmed and Windows line breaks become HTML breaks. For example, "
                // a\r\nb " becomes "a<br/>b", and null notes stay null. RelAttachmentGroup must be
                // set at this point, either loaded by the refetch or assigned by FetchAttachments.
                messageContents.MessageBodyText = messageAA.RelAttachmentGroup.AttachmentGroup.Notes?.Trim().Replace("\r\n", "<br/>");
                messageAA.Message.MessageSurveyMessage.MessageXml = messageContents.Map<string>();
                // The survey row's audit fields are copied from Message after both updates have
                // run, so they carry whatever those updates wrote.
                messageAA.Message.MessageSurveyMessage.LastModifiedByUid = messageAA.Message.LastModifiedByUid;
                messageAA.Message.MessageSurveyMessage.LastModifiedDate = messageAA.Message.LastModifiedDate;

                // The object context commits before UpdateApproved, whose SQL runs on a separate
                // connection and transaction.
                objectContext.SaveChanges();

                UpdateApproved(entity);

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Uses the base loader with a span path that pulls the attachment group, its attachments
        /// and their approval rows in the same fetch.
        /// </summary>
        private LoadedAAMessage LoadAAMessage(Guid messageId, Guid? messageTypeId, ObjectContext objectContext)
        {
            var loadedMessage = LoadMessageForMessageType(messageId, messageTypeId, objectContext, "RelAttachmentGroupMessage.AttachmentGroup.AttachmentAttachmentGroup.AttachmentApprovalAttachment");

            // A message of another kind, or one with no MessageAA row, is treated as not found.
            if (loadedMessage?.Message?.MessageAAMessage == null)
            {
                return null;
            }

            // The null-conditional chain gives null when the group is missing, and GetEmptyIfNull
            // below turns that null into an empty attachment list.
            var attachments = loadedMessage.Message.MessageAAMessage?.RelAttachmentGroup?.Attachments;

            return new LoadedAAMessage()
            {
                Message = loadedMessage.Message,
                MessageAA = loadedMessage.Message.MessageAAMessage,
                MessageNotes = loadedMessage.MessageNotes,
                ChildrenMessages = loadedMessage.ChildrenMessages,
                LoadedPatient = loadedMessage.LoadedPatient,
                Attachments = attachments.GetEmptyIfNull()
            };
        }

        /// <summary>
        /// Runs only on the transition to approved, when IsApproved is true and IsInitiallyApproved
        /// is false. Saving an entity that was already approved leaves existing approval rows
        /// untouched.
        /// </summary>
        private void UpdateMessageFromEntity(MessageAA messageAA, AttachmentApprovalMessageEntity entity, ObjectContext objectContext)
        {
            if (messageAA.RelAttachmentGroup != null && entity.IsApproved && !entity.IsInitiallyApproved)
            {
                foreach (var aat in messageAA.RelAttachmentGroup.Attachments)
                {
                    var attachmentApproval = aat.AttachmentApprovalAttachment;

                    // An attachment without an approval row gets a new one, linked to it by
                    // AttachmentUid.
                    if (attachmentApproval == null)
                    {
                        attachmentApproval = objectContext.CreateObject<AttachmentApproval>();
                        attachmentApproval.AttachmentUid = aat.AttachmentUid;
                    }

                    // With no approver, Guid.Empty is stored as the approving user.
                    attachmentApproval.ApprovedByUserPRMUid = entity.Approver != null ? entity.Approver.Id : Guid.Empty;
                    // ApprovedDate is converted with AsNeoDate, while LastModifiedDate below falls
                    // back to the local current time when ApproveDate has no value.
                    attachmentApproval.ApprovedDate = entity.ApproveDate.AsNeoDate();
                    attachmentApproval.LastModifiedDate = entity.ApproveDate.GetValueOrDefault(DateTime.Now);
                    attachmentApproval.LastModifiedByUid = entity.Approver != null ? entity.Approver.Id : Guid.Empty;

                }
            }
        }

        /// <summary>
        /// Writes the message-level Approved and Rejected flags with plain ADO.NET instead of the
        /// object context.
        /// </summary>
        private void UpdateApproved(AttachmentApprovalMessageEntity entity)
        {
            // Runs only when approval or rejection is newly set. For example, IsApproved true with
            // IsInitiallyApproved false runs the update, while both true skips it. A save that
            // changes neither flag issues no SQL.
            if ((entity.IsApproved && !entity.IsInitiallyApproved) || (entity.IsRejected && !entity.IsInitiallyRejected))
            {
                // The connection string comes from the same DB context the object contexts use, so
                // the update targets the same database.
                var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString);
                conn.Open();
                var tran = conn.BeginTransaction();
                var sql = @"UPDATE MessageAA SET LastModifiedDate=@LastModifiedDate, LastModifiedByUid=@LastModifiedByUid, Approved=@Approved, Rejected=@Rejected WHERE MessageUid = @MessageUid";

                try
                {
                    var cmd = new SqlCommand(sql, conn, tran);
                    cmd.Parameters.AddWithValue("@LastModifiedDate", entity.ApproveDate.GetValueOrDefault(DateTime.Now));
                    // Approver falls back to Guid.Empty when there is none, as for the approval
                    // rows.
                    cmd.Parameters.AddWithValue("@LastModifiedByUid", entity.Approver != null ? entity.Approver.Id : Guid.Empty);
                    // Booleans are written as 1 or 0 for the Approved and Rejected columns.
                    cmd.Parameters.AddWithValue("@Approved", entity.IsApproved ? 1 : 0);
                    cmd.Parameters.AddWithValue("@Rejected", entity.IsRejected ? 1 : 0);
                    // The WHERE clause matches one MessageAA row by the entity id, which
                    // SaveEntity also used as that row's key.
                    cmd.Parameters.AddWithValue("@MessageUid", entity.Id);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    // The audit entry is written only after the commit succeeds. A missing patient
                    // is recorded as Guid.Empty.
                    _auditService.WriteAudit("Update MessageAA from DralanoNOW", "webapi", entity.Patient?.Id ?? Guid.Empty, "", "MessageAA", entity.Id);
                }
                catch (SqlException)
                {
                    // Only the SQL text is logged, not the parameter values. The transaction is
                    // rolled back and the exception rethrown. Other exception types skip this
                    // block and reach only the finally block, where the connection is closed.
                    _logger.Error("UpdateAttachmentApprovalMessage: sql = {0}", sql);
                    tran.Rollback();
                    conn.Close();
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Fetches one MessageAA by MessageUid, with spans for the approval rows and the message's
        /// user assignments. These are the data SaveEntity and UpdateMessageFromEntity read.
        /// </summary>
        private MessageAA GetAttachmentApprovalMessage(Guid id, ObjectContext objectContext)
        {
            var fetchMessageAa = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(MessageAA))) { Qualifier = Qualifier.Format("MessageUid={0}", id) };
            fetchMessageAa.Spans = new[]
                {
                    "RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.AttachmentApprovalAttachment",
                    "Message.MessageUserMessage"
                };

            return objectContext.GetObject<MessageAA>(fetchMessageAa);
        }

        /// <summary>
        /// Creates one attachment group for the patient, holding every uploaded file in the
        /// command. Each file is validated before its Attachment row is created. Because
        /// SaveChanges runs inside the loop, files saved before a failing one are already committed
        /// when the failure is returned.
        /// </summary>
        public CommandResult<IEnumerable<Attachment>> SaveRelAttachmentAttachmentGroupAttachment(ObjectContext objectContext, CreateAttachmentApprovalMessageCommand command)
        {
            var attachments = new List<Attachment>();

            var newRelAttachmentGroup = objectContext.CreateObject<RelAttachmentGroup>();
            newRelAttachmentGroup.PersonUid = command.PatientId;
            newRelAttachmentGroup.LastModifiedDate = DateTime.UtcNow;
            newRelAttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            newRelAttachmentGroup.AttachmentGroup = objectContext.CreateObject<AttachmentGroup>();
            // The group is named after the first file, up to its first dot; "scan.v2.pdf" gives
            // "scan". AttachmentDto must be non-empty, because First throws otherwise.
            newRelAttachmentGroup.AttachmentGroup.Name = command.AttachmentDto.First().FileName.Split('.')[0];
            newRelAttachmentGroup.AttachmentGroup.Notes = command.Notes;
            newRelAttachmentGroup.AttachmentGroup.LastModifiedDate = DateTime.UtcNow;
            newRelAttachmentGroup.AttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            // Groups built here always use the patient-input attachment type; the practice-form
            // overload takes the type from the command.
            newRelAttachmentGroup.AttachmentGroup.AttachmentTypeUid = SystemGuid.AttachmentTypePatientInput;

            foreach (var attachmentContents in command.AttachmentDto)
            {
                // Only the major part of each mime type is compared. A declared "image/png" with a
                // detected "image/jpeg" gives "image" on both sides and passes.
                var tempMimeType = attachmentContents.MimeType?.Split('/')[0];
                var mimeType = _mimeTypeService.GetMimeTypeFromBuffer(attachmentContents.Data).Split('/')[0];

                // Empty data or a missing declared mime type fails the whole command with the
                // generic message.
                if (command.AttachmentDto == null ||
                    !attachmentContents.Data.Any() ||
                    mimeType == null || tempMimeType == null)
                {
                    return CommandResult.Failure<IEnumerable<Attachment>>("Could not create attachment");
                }

                // A mismatch such as declared "image" against detected "application" rejects the
                // upload.
                if (!mimeType.Equals(tempMimeType))
                {
                    return CommandResult.Failure<IEnumerable<Attachment>>("Could not create attachment");
                }

                var attachment = objectContext.CreateObject<Attachment>();
                // The attachment is linked to the group through the group's id, not through a
                // navigation property.
                attachment.AttachmentGroupUid = newRelAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
                attachment.DisplayOrder = 0;
                attachment.AttachmentContentType = attachmentContents.Extension;
                attachment.AttachmentContentSize = attachmentContents.Data.Length;
                attachment.FileName = attachmentContents.FileName;
                attachment.FileExtension = attachmentContents.Extension;
                attachment.RawAttachment.AttachmentContent = attachmentContents.Data;
                attachment.LastModifiedDate = DateTime.UtcNow;
                attachment.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                attachments.Add(attachment);

                objectContext.SaveChanges();
            }

            // The list converts implicitly to a successful CommandResult.
            return attachments.ToList();
        }

        /// <summary>
        /// Single-file variant for practice forms. The group is tied to the form, the group's type
        /// comes from the command, and the new group id is written back to the command for later
        /// calls.
        /// </summary>
        public CommandResult<Attachment> SaveRelAttachmentAttachmentGroupAttachment(ObjectContext objectContext, CreatePracticeFormApprovalMessageCommand command, AttachmentApprovalMessageEntity entity)
        {
            var newRelAttachmentGroup = objectContext.CreateObject<RelAttachmentGroup>();
            newRelAttachmentGroup.PersonUid = command.PatientId;
            newRelAttachmentGroup.LastModifiedDate = DateTime.UtcNow;
            newRelAttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            newRelAttachmentGroup.PracticeFormUid = command.PracticeFormId;
            
            // CreateAttachmentList for practice forms reads this id, so it must be called after
            // this method.
            command.RelAttachmentGroupId = newRelAttachmentGroup.RelAttachmentGroupUid;

            newRelAttachmentGroup.AttachmentGroup = objectContext.CreateObject<AttachmentGroup>();
            newRelAttachmentGroup.AttachmentGroup.Name = command.AttachmentDto.FileName.Split('.')[0];
            newRelAttachmentGroup.AttachmentGroup.Notes = command.Notes;
            newRelAttachmentGroup.AttachmentGroup.LastModifiedDate = DateTime.UtcNow;
            newRelAttachmentGroup.AttachmentGroup.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            newRelAttachmentGroup.AttachmentGroup.AttachmentTypeUid = command.AttachmentTypeId;

            // Validation runs after the group objects are created in the context but before
            // SaveChanges. A failure returns without saving in this method, and those objects stay
            // in the caller's context.
            if (!IsValidAttachment(command.AttachmentDto))
            {
                return CommandResult.Failure<Attachment>("Could not create attachment");
            }

            var attachment = objectContext.CreateObject<Attachment>();
            attachment.AttachmentGroupUid = newRelAttachmentGroup.AttachmentGroup.AttachmentGroupUid;
            attachment.DisplayOrder = 0;
            attachment.AttachmentContentType = command.AttachmentDto.Extension;
            attachment.AttachmentContentSize = command.AttachmentDto.Data.Length;
            attachment.FileName = command.AttachmentDto.FileName;
            attachment.FileExtension = command.AttachmentDto.Extension;
            attachment.RawAttachment.AttachmentContent = command.AttachmentDto.Data;
            attachment.LastModifiedDate = DateTime.UtcNow;
            attachment.AttachmentTypeUid = command.AttachmentTypeId;

            // The group and attachment are committed before LogUploadAttachmentGroup opens its own
            // context to update the practice-form patient row.
            objectContext.SaveChanges();

            // The form row's UploadedAttachmentGroupUid is set only when that row is found.
            LogUploadAttachmentGroup(command.RelPracticeFormPatientId, newRelAttachmentGroup.AttachmentGroupUid);

            return attachment;
        }

        /// <summary>
        /// Maps each saved attachment to an AttachmentValue, with the command's message text and
        /// the current local time. A null list is a failure; an empty list succeeds with no values.
        /// </summary>
        public CommandResult<IEnumerable<AttachmentValue>> CreateAttachmentList(IEnumerable<Attachment> attachmentList, CreateAttachmentApprovalMessageCommand command)
        {
            if (attachmentList == null)
            {
                return CommandResult.Failure<IEnumerable<AttachmentValue>>("Attachment has no data");
            }

            var attachments = new List<AttachmentValue>();

            foreach (var attachment in attachmentList.ToList())
            {
                var attachmentValue =
                    new AttachmentValue(attachment.AttachmentUid,
                        null,
                        null,
                        null,
                        attachment.FileExtension,
                        attachment.FileNameWithExtension,
                        DateTime.Now,
                        null,
                        command.Message, 
                        attachment.AttachmentTypeUid,
                        attachment.AttachmentType?.Name); 
                attachments.Add(attachmentValue);
            }

            return attachments.ToList();
        }

        /// <summary>
        /// Practice-form overload. It also carries RelAttachmentGroupId and PracticeFormId from the
        /// command, which the other SaveRelAttachmentAttachmentGroupAttachment overload fills in
        /// first.
        /// </summary>
        public CommandResult<IEnumerable<AttachmentValue>> CreateAttachmentList(Attachment attachment, CreatePracticeFormApprovalMessageCommand command)
        {
            if (attachment == null)
            {
                return CommandResult.Failure<IEnumerable<AttachmentValue>>("Attachment has no data");
            }

            // The result is always a one-element list, so both overloads return the same shape.
            var attachments = new List<AttachmentValue>();

            var attachmentValue =
                new AttachmentValue(attachment.AttachmentUid,
                    null,
                    null,
                    null,
                    attachment.FileExtension,
                    attachment.FileNameWithExtension,
                    DateTime.Now,
                    null,
                    command.Message,
                    command.RelAttachmentGroupId,
                    command.PracticeFormId,
                    attachment.AttachmentTypeUid,
                    attachment.AttachmentType?.Name);

            attachments.Add(attachmentValue);

            return attachments.ToList();
        }

        //Create
        public CommandResult<AttachmentApprovalMessageEntity> CreateEntity()
        {
            // A new entity comes straight from the factory; nothing is stored until SaveEntity
            // runs.
            return _attachmentApprovalMessageEntityFactory.New();
        }

        /// <summary>
        /// Loads each attachment row named on the entity and points the MessageAA at that row's
        /// group. With several attachments, the group of the last one processed is the one kept.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> FetchAttachments(Message message, MessageAA messageAA, AttachmentApprovalMessageEntity entity, ObjectContext objectContext)
        {
            foreach (var attachment in entity.Attachments)
            {
                var fetchAttachment = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Attachment))) { Qualifier = Qualifier.Format("AttachmentUid={0}", attachment.AttachmentUid) };
                var attachmentBo = objectContext.GetObject<Attachment>(fetchAttachment);

                messageAA.RelAttachmentGroup = attachmentBo.RelAttachmentGroup;
            }

            return entity;
        }

        /// <summary>
        /// Rebuilds an entity from a loaded MessageAA and its Message. The Approved and Rejected
        /// flags become the entity's initial state, and the attachments come from the linked group.
        /// </summary>
        private CommandResult<AttachmentApprovalMessageEntity> BuildEntity(MessageAA msg)
        {
            var messageBo = msg.Message;

            // The message's user assignments become the entity's assigned-user list.
            var assignedUsers =
                messageBo.MessageUserMessage.MapType<AssignedUserValue>()
                    .ToList();

            return new AttachmentApprovalMessageEntity(
                msg.MessageUid,
                null,
                null,
                assignedUsers,
                messageBo.CompletedBy.Map<PersonValue>(),
                messageBo.DateCompletedNull,
                msg.Approved,
                msg.Rejected)
            {
                CreatedBy = messageBo.CreatedBy.Map<PersonValue>(),
                CreatedDate = messageBo.CreatedDateTime,
                Urgency = messageBo.MessageUrgency.Map<UrgencyValue>(),
                MessageType = messageBo.MessageType.Map<MessageTypeValue>(),
                MessageSubType = messageBo.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = messageBo.DateToBeCompleted,
                AssignedTo = messageBo.AssignedToString,
                Header = messageBo.Header,
                LastReadById = messageBo.LastReadByUid.AsNullable(),
                Attachments = msg.RelAttachmentGroup.Attachments.MapType<AttachmentValue>().ToList()
            };
        }

        /// <summary>
        /// Narrows in three steps: the patient's messages of the attachment-approval type and
        /// practice-form subtype, then their MessageAA rows that are not rejected, then the first
        /// of those for this form that is not approved. An empty result at any step returns null.
        /// </summary>
        private CommandResult<AttachmentApprovalMessageEntity> GetAttachmentApprovalMessagesFromId(CreatePracticeFormApprovalMessageCommand command)
        {

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {

                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, command.PatientId);
                qualifier.AppendCondition("MessageTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.AAMessageType);
                qualifier.AppendCondition("MessageSubTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.AAMessagePracticeFormInputSubType);

                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message))) { Qualifier = qualifier.Qualifer };
                // The span loads each message's MessageAA row together with the message in the
                // same fetch.
                fetch.Spans = new string[] { "Message.MessageAA" };
                var msgsWithAA = objectContext.GetObjects(fetch).Cast<Message>().ToList();
                var records = new List<MessageAA>();
                var returnValue = new AttachmentApprovalMessageEntity();

                if (!msgsWithAA.Any())
                {
                    return null;
                }

                // has AA messages
                var messageUids = msgsWithAA.Select(m => m.MessageUid).ToList();
                var aaQualifier = new DynamicQualifier();
                aaQualifier.AppendInCondition("MessageUid", messageUids.ToArray());
                // Excludes rows where Rejected equals 1, so a rejected upload does not block a new
                // approval message for the same form.
                aaQualifier.AppendCondition("Rejected", DynamicQualifier.ComparisonType.NotEqual, 1);
                records = new MessageAAFactory(objectContext).Find(aaQualifier.Qualifer).Cast<MessageAA>().ToList();

                if (!records.Any())
                {
                    return null;
                }

                // Find returns the first match in list order. Because the approval check is
                // applied here, an approved form still yields null and lets a new message be
                // created.
                var record = records.Find(x => x.RelAttachmentGroup.PracticeFormUid == command.PracticeFormId && !x.Approved);
                return record == null ? null : BuildEntity(record);
            }
        }

        /// <summary>
        /// Replaces the content of an existing approval message's first attachment with a new
        /// upload. The new file is validated before any database access; on success the entity is
        /// returned unchanged.
        /// </summary>
        public CommandResult<AttachmentApprovalMessageEntity> OverrideApprovalMessageAttachmentFromMessage(AttachmentApprovalMessageEntity entity, CreatePracticeFormApprovalMessageCommand command)
        {
            if (!IsValidAttachment(command.AttachmentDto))
            {
                return CommandResult.Failure<AttachmentApprovalMessageEntity>("Could not override attachment");
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo").AuditDescription("Getting Message Users and Groups"))
            {
                // The entity must carry at least one attachment and the row must exist; First
                // throws otherwise.
                var attachmentIdList = entity.Attachments.Select(m => m.AttachmentUid).ToList();

                var qualifier = new DynamicQualifier();
                // Only the first attachment id is queried, so any further attachments on the
                // entity keep their old content.
                qualifier.AppendCondition("AttachmentUid", attachmentIdList.First());

                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Attachment))) { Qualifier = qualifier.Qualifer };
                var attachments = objectContext.GetObjects(fetch).Cast<Attachment>().ToList();

                // The data, content type and extension are replaced; the file name and group stay
                // as they were.
                attachments.First().AttachmentData = command.AttachmentDto.Data;
                attachments.First().AttachmentContentType = command.AttachmentDto.Extension;
                attachments.First().FileExtension = command.AttachmentDto.Extension;
                attachments.First().LastModifiedDate = DateTime.Now;

                objectContext.SaveChanges();
            }

            return entity;
        }

        /// <summary>
        /// Accepts an upload only when its data is non-empty and the major part of the declared
        /// mime type equals that of the type detected from the bytes. For example, a declared
        /// "application/pdf" with a detected "application/octet-stream" passes. A null upload or a
        /// missing declared type is rejected.
        /// </summary>
        private bool IsValidAttachment(AttachmentContentsDto attachmentContents)
        {
            if (attachmentContents == null)
            {
                return false;
            }

            var tempMimeType = attachmentContents.MimeType?.Split('/')[0];
            // Detection works from the buffer contents, so an upload whose declared type does not
            // match its bytes fails at the comparison below.
            var mimeType = _mimeTypeService.GetMimeTypeFromBuffer(attachmentContents.Data).Split('/')[0];

            if (!attachmentContents.Data.Any() ||
                mimeType == null || tempMimeType == null)
            {
                return false;
            }

            if (!mimeType.Equals(tempMimeType))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Records the uploaded group on the practice-form patient row in its own context. It
        /// returns Success whether or not the row was found.
        /// </summary>
        private CommandResult LogUploadAttachmentGroup(Guid relPracticeFormPatientUid, Guid attachmentGroupUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("UpdateUploadAttachmentGroupUid"))
            {
                var fetchRelPracticeFormPt = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.RelPracticeFormPatient)))
                {
                    // NoLock and a fetch limit of one read at most a single row without taking
                    // locks.
                    NoLock = true,
                    Qualifier = Qualifier.Format("RelPracticeFormPatientUid={0}", relPracticeFormPatientUid),
                    FetchLimit = 1
                };

                var relPracticeFormPatients = objectContext.GetObjects(fetchRelPracticeFormPt);

                if (relPracticeFormPatients != null && relPracticeFormPatients.Count > 0)
                {
                    // The pattern match guards against an object of another type; in that case
                    // nothing is saved.
                    if (relPracticeFormPatients[0] is RelPracticeFormPatient relPracticeFormPatient)
                    {
                        relPracticeFormPatient.UploadedAttachmentGroupUid = attachmentGroupUid;
                        objectContext.SaveChanges();
                    }
                }

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Links the practice-form patient row to the approval message by storing its id. A missing
        /// row is ignored and still returns Success.
        /// </summary>
        public CommandResult UpdateRelTableWithMessageUid(Guid relPracticeFormPatientId, Guid entityId)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("UpdateUploadAttachmentGroupUid"))
            {
                var fetchRelPracticeFormPt = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(cyviRix.Prm.BusinessObject.RelPracticeFormPatient)))
                {
                    NoLock = true,
                    Qualifier = Qualifier.Format("RelPracticeFormPatientUid={0}", relPracticeFormPatientId),
                    FetchLimit = 1
                };

                var relPracticeFormPatients = objectContext.GetObjects(fetchRelPracticeFormPt);

                if (relPracticeFormPatients != null && relPracticeFormPatients.Count > 0)
                {
                    if (relPracticeFormPatients[0] is RelPracticeFormPatient relPracticeFormPatient)
                    {
                        relPracticeFormPatient.MessageAAUid = entityId;
                        objectContext.SaveChanges();
                    }
                }

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Links the attachment group to the approval message by setting its MessageUid. A missing
        /// group is ignored and still returns Success.
        /// </summary>
        public CommandResult UpdateRelAttachmentTableWithMessageUid(Guid relAttachmentGroupId, Guid entityId)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("UpdateUploadAttachmentGroupUid"))
            {
                var fetchRelAttachmentGroup = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelAttachmentGroup)))
                {
                    NoLock = true,
                    Qualifier = Qualifier.Format("RelAttachmentGroupUid={0}", relAttachmentGroupId),
                    FetchLimit = 1
                };

                var relAttachmentGroupList = objectContext.GetObjects(fetchRelAttachmentGroup);

                if (relAttachmentGroupList != null && relAttachmentGroupList.Count > 0)
                {
                    if (relAttachmentGroupList[0] is RelAttachmentGroup relAttachmentGroup)
                    {
                        relAttachmentGroup.MessageUid = entityId;
                        objectContext.SaveChanges();
                    }
                }

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Public entry to the practice-form lookup. It returns the pending, unapproved and
        /// unrejected entity for the command's patient and form, or null.
        /// </summary>
        public AttachmentApprovalMessageEntity GetAAMessageEntity(CreatePracticeFormApprovalMessageCommand command)
        {
            var resultEntityResult = GetAttachmentApprovalMessagesFromId(command);
            // The private lookup returns null when nothing matches, so both a null result object
            // and a null Result give null here.
            var entity = resultEntityResult?.Result == null ? null : resultEntityResult.Result;
            return entity;
        }
    }
}
