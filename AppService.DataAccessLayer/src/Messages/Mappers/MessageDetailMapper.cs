/*
 * Converts the message DTOs of the core model layer into domain commands for portal, patient
 * portal, phone, task and attachment approval messages, and converts domain values (notes,
 * assigned users, history, urgency) back into DTOs. Each method builds a new target with an object
 * initializer and copies fields one by one. No state is kept between calls: the class has no
 * fields beyond the shared Obsolete message. Nested assigned-user lists go through the per-user
 * Map overloads below, while note authors go through the generic Map extension from the framework.
 */
using System;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.Commands;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.PhoneMessages.Commands;
using AppService.DomainLayer.Messages.PortalMessages.Commands;
using AppService.DomainLayer.Messages.PortalMessages.Values;
using AppService.DomainLayer.Messages.TaskMessages.Commands;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Messages.Mappers
{
    /// <summary>
    /// Only the urgency mapping is an instance method satisfying ITypeMapper; every other mapping
    /// is static and is called directly.
    /// </summary>
    public class MessageDetailMapper : ITypeMapper<UrgencyValue, UrgencyDto>
    {
        /// <summary>
        /// The same message is attached to every member through the Obsolete attribute, so any new
        /// caller of these methods gets a compiler warning.
        /// </summary>
        private const string ModelMapperIsObsolete = "TLDR: Use IAutoTypeMapper instead.\r\n\r\nITypeMapper and its accompanying extension methods Map and MapType are obsolete. They rely on the static IContainer exposed through the DependencyService class. Getting dependencies from a static container defeats the purpose of dependency injection (for more information, google service locator anti-pattern).\r\n\r\nAll new code should inject an IAutoTypeMapper<TSource,TTarget> to do mapping. If an ITypeMapper<TSource, TTarget> already exists, ideally it should be converted to an IAutoTypeMapper.";

        /// <summary>
        /// Builds a note DTO for display, converting the creator and modifier person values through
        /// the generic Map&lt;MessagePersonDto&gt;() extension rather than a method of this class.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static MessageNoteDto MapMessageNote(MessageNoteValue messageNote)
        {
            if (messageNote == null)
            {
                return null;
            }

            // LastModifiedBy falls back to CreatedBy, so a note that was never edited still
            // reports a modifier. For example, a note with CreatedBy = A and LastModifiedBy = null
            // yields a DTO whose CreatedBy and LastModifiedBy are both mapped from A.
            MessageNoteDto dto = new MessageNoteDto()
            {
                Id = messageNote.Id,
                CreatedBy = messageNote.CreatedBy.Map<MessagePersonDto>(),
                CreatedDate = messageNote.CreatedDate,
                InkImage = messageNote.InkImage,
                Note = messageNote.Note,
                LastModificationDate = messageNote.LastModificationDate,
                LastModifiedBy = (messageNote.LastModifiedBy ?? messageNote.CreatedBy).Map<MessagePersonDto>()
            };

            return dto;
        }


        /// <summary>
        /// All the Map overloads share one name, so the compiler picks one by the static type of
        /// the argument; a caller holding the DTO as a base or object type will not reach these.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static CreatePortalMessageCommand Map(CreatePortalMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            // The portal create command copies the same fields as the patient portal variant
            // below; a field added to one DTO has to be mapped in both.
            CreatePortalMessageCommand obj = new CreatePortalMessageCommand()
            {
                DueDate = command.DueDate,
                Header = command.Header,
                Message = command.Message,
                PatientId = command.PatientId,
                Status = command.Status,
                SubTypeId = command.SubTypeId,
                ProviderOrServiceSiteId = command.ProviderOrServiceSiteId,
                UrgencyId = command.UrgencyId

            };

            return obj;
        }

        /// <summary>
        /// The same CreatePatientPortalMessageCommandDto is also taken by MapApprovalMessage, which
        /// builds a different command from it. This overload does not copy AttachmentDto.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static CreatePatientPortalMessageCommand Map(CreatePatientPortalMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            CreatePatientPortalMessageCommand obj = new CreatePatientPortalMessageCommand()
            {
                DueDate = command.DueDate,
                Header = command.Header,
                Message = command.Message,
                PatientId = command.PatientId,
                Status = command.Status,
                SubTypeId = command.SubTypeId,
                ProviderOrServiceSiteId = command.ProviderOrServiceSiteId,
                UrgencyId = command.UrgencyId

            };

            return obj;
        }

        /// <summary>
        /// Update commands for portal, phone and task messages share the same five fields; only the
        /// command type differs.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static UpdatePortalMessageCommand Map(UpdatePortalMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            // Each assigned user goes through the Map overload that matches its element type, and
            // ToList copies the results into a new list right away. AssignedUsers must not be
            // null, because Enumerable.Select throws ArgumentNullException on a null source. An
            // empty list maps to an empty list, and a null element maps to null.
            UpdatePortalMessageCommand obj = new UpdatePortalMessageCommand()
            {
                AssignedUsers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(command.AssignedUsers, x => Map(x))),
                Id = command.Id,
                LockInstanceId = command.LockInstanceId,
                Note = command.Note,
                Status = command.Status
            };

            return obj;
        }

        [Obsolete(ModelMapperIsObsolete)]
        public static ReplyPortalMessageCommand Map(ReplyPortalMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            // A reply carries only the target Id and body; status, urgency and assignees are not
            // part of it.
            ReplyPortalMessageCommand obj = new ReplyPortalMessageCommand()
            {
                Id = command.Id,
                MessageBody = command.MessageBody
            };

            return obj;
        }


        [Obsolete(ModelMapperIsObsolete)]
        public static ReplyPatientPortalMessageCommand Map(ReplyPatientPortalMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            // A patient reply links to its thread through ParentMessageId rather than Id.
            ReplyPatientPortalMessageCommand obj = new ReplyPatientPortalMessageCommand()
            {
                PatientId = command.PatientId,
                ParentMessageId = command.ParentMessageId,
                MessageBody = command.MessageBody
            };

            return obj;
        }

        /// <summary>
        /// Takes the same shape as the portal and task update mappers, so the three should be
        /// changed together.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static UpdatePhoneMessageCommand Map(UpdatePhoneMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            UpdatePhoneMessageCommand obj = new UpdatePhoneMessageCommand()
            {
                AssignedUsers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(command.AssignedUsers, x => Map(x))),
                Id = command.Id,
                LockInstanceId = command.LockInstanceId,
                Note = command.Note,
                Status = command.Status
            };

            return obj;
        }

        /// <summary>
        /// Unlike the portal create command, a phone message has no Header and instead carries
        /// PhoneNumber and PhoneTypeId. It also carries an AssignedUsers list, which must not be
        /// null.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static CreatePhoneMessageCommand Map(CreatePhoneMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            // AssignedUsers is built first with the same Select and ToList pattern as the update
            // mappers, so a null list fails here before any other field is read.
            CreatePhoneMessageCommand obj = new CreatePhoneMessageCommand()
            {
                AssignedUsers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(command.AssignedUsers, x => Map(x))),
                DueDate = command.DueDate,
                Message = command.Message,
                PatientId = command.PatientId,
                PhoneNumber = command.PhoneNumber,
                PhoneTypeId = command.PhoneTypeId,
                Status = command.Status,
                SubTypeId = command.SubTypeId,
                UrgencyId = command.UrgencyId
            };

            return obj;
        }


        /// <summary>
        /// Same field set as the other update mappers. The user list is converted element by
        /// element with the MessageUserDto overload.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static UpdateTaskMessageCommand Map(UpdateTaskMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            UpdateTaskMessageCommand obj = new UpdateTaskMessageCommand()
            {
                AssignedUsers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(command.AssignedUsers, x => Map(x))),
                Id = command.Id,
                LockInstanceId = command.LockInstanceId,
                Note = command.Note,
                Status = command.Status
            };

            return obj;
        }

        /// <summary>
        /// Task messages hold their text in Task rather than Message and have no Header.
        /// AssignedUsers must not be null.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static CreateTaskMessageCommand Map(CreateTaskMessageCommandDto command)
        {
            if (command == null)
            {
                return null;
            }

            CreateTaskMessageCommand obj = new CreateTaskMessageCommand()
            {
                AssignedUsers = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(command.AssignedUsers, x => Map(x))),
                DueDate = command.DueDate,
                PatientId = command.PatientId,
                Status = command.Status,
                SubTypeId = command.SubTypeId,
                Task = command.Task,
                UrgencyId = command.UrgencyId
            };

            return obj;
        }


        /// <summary>
        /// Converts one assigned user from a command DTO to a domain command user. Only IsUser and
        /// UserId exist on either side.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static MessageCommandUser Map(MessageUserDto command)
        {
            if (command == null)
            {
                return null;
            }

            // IsUser is copied unchanged, so whatever the flag means to the caller is kept as is
            // in the command.
            MessageCommandUser obj = new MessageCommandUser()
            {
                IsUser = command.IsUser,
                UserId = command.UserId
            };

            return obj;
        }

        /// <summary>
        /// Reverse direction of the overload above, from a domain AssignedUserValue to the outgoing
        /// DTO. It copies the same two fields.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static MessageUserDto Map(AssignedUserValue value)
        {
            if (value == null)
            {
                return null;
            }

            MessageUserDto dto = new MessageUserDto()
            {
                IsUser = value.IsUser,
                UserId = value.UserId
            };

            return dto;
        }


        /// <summary>
        /// Converts one history entry for display. The parameter is named command but holds a
        /// domain value.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static MessageHistoryDto Map(MessageHistoryValue command)
        {
            if (command == null)
            {
                return null;
            }

            // SentDate and SentTime are copied as separate fields, not combined.
            MessageHistoryDto dto = new MessageHistoryDto()
            {
                Body = command.Body,
                FromName = command.FromName,
                Header = command.Header,
                Id = command.Id,
                Info = command.Info,
                SentDate = command.SentDate,
                SentTime = command.SentTime,
                ToName = command.ToName
            };

            return dto;
        }

        /// <summary>
        /// This is the ITypeMapper contract member, so it stays an instance method while the class
        /// implements that interface.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public UrgencyDto Map(UrgencyValue source)
        {
            if (source == null)
            {
                return null;
            }

            // Only Color, Id and Name are copied; any other data on the urgency value is dropped.
            UrgencyDto returnDto = new UrgencyDto()
            {
                Color = source.Color,
                Id = source.Id,
                Name = source.Name
            };

            return returnDto;
        }

        /// <summary>
        /// Builds an attachment approval command from a patient portal DTO. The type and subtype
        /// come from SystemGuid constants, so the DTO's own SubTypeId is ignored and DueDate is not
        /// carried over.
        /// </summary>
        [Obsolete(ModelMapperIsObsolete)]
        public static CreateAttachmentApprovalMessageCommand MapApprovalMessage(CreatePatientPortalMessageCommandDto source)
        {
            if (source == null)
            {
                // Every mapper here returns null for null input rather than throwing, so callers
                // must handle a null command or DTO.
                return null;
            }

            // Notes holds a copy of Message in which each "<br/>" becomes a CRLF line break, while
            // Message keeps the original markup. For example, Message "Hi<br/>Bye" gives Notes
            // "Hi\r\nBye". A null Message gives null Notes through the null-conditional call
            // instead of throwing.
            CreateAttachmentApprovalMessageCommand cmd = new CreateAttachmentApprovalMessageCommand()
            {
                Header = source.Header,
                Message = source.Message,
                Status = source.Status,
                MessageTypeId = SystemGuid.AAMessageType,
                SubTypeId = SystemGuid.AAMessagePatientInputSubType,
                AttachmentDto = (source.AttachmentDto != null) ? source.AttachmentDto : null,
                PatientId = source.PatientId,
                Notes = source.Message?.Replace("<br/>", "\r\n"),
                UrgencyId = source.UrgencyId,
                ProviderOrServiceSiteId = source.ProviderOrServiceSiteId
            };

            // The returned command shares the AttachmentDto reference with the source DTO, because
            // the attachment itself is not converted.
            return cmd;
        }
    }
}
