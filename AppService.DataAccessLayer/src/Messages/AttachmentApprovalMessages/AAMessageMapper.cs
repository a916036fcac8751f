/*
 * Turns attachment-approval message entities into the DTOs returned to callers, and into survey
 * values. The detail mapping sets the approval-specific fields itself and converts each attachment
 * through the MapType extension. It then hands the same DTO to the injected message mapper
 * service, which fills the fields every message detail shares. The survey mapping builds a new
 * value stamped with the current local time, sent from the message's creator.
 */
using System;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Messages.AttachmentApprovalMessages
{
    public class AAMessageMapper : ITypeMapper<AttachmentApprovalMessageEntity, AttachmentApprovalMessageDto>,
        ITypeMapper<AttachmentValue, AttachmentDto>, ITypeMapper<AttachmentApprovalMessageEntity, MessageSurveyValue>
    {
        /// <summary>
        /// Supplies MapIntoMessageDetailDtoBase, which adds the shared base fields once the
        /// approval-specific ones are set.
        /// </summary>
        private readonly IMessageMapperService _messageMapperService;

        public AAMessageMapper(IMessageMapperService messageMapperService)
        {
            _messageMapperService = messageMapperService;
        }

        public AttachmentApprovalMessageDto Map(AttachmentApprovalMessageEntity source)
        {
            if(source is null)
            {
                return null;
            }

            // A missing Urgency yields a null name, a Guid.Empty id and an empty string (not null)
            // for the color.
            var dto = new AttachmentApprovalMessageDto
            {
                Urgency = source.Urgency != null ? source.Urgency.Name : null,
                UrgencyId = source.Urgency != null ? source.Urgency.Id : System.Guid.Empty,
                UrgencyColor = source.Urgency != null ? source.Urgency.Color : string.Empty,
                IsApproved = source.IsApproved,
                IsRejected = source.IsRejected,
                AttachmentInfos = source.Attachments.MapType<AttachmentDto>().ToList()
            };

            // Called last so the base fields are added to the already built DTO. The service sets
            // only shared fields such as Id, Header, CreatedBy and Status, so nothing set in the
            // initializer above is overwritten.
            _messageMapperService.MapIntoMessageDetailDtoBase(source, dto);

            return dto;
        }

        public AttachmentDto Map(AttachmentValue source)
        {
            if (source is null)
            {
                return null;
            }

            return new AttachmentDto
            {
                Notes = source.Notes,
                AttachmentUid = source.AttachmentUid,
                FileName = source.FileName,
                Extension = source.Extension,
                Name = source.Name,
                ApprovedDate = source.ApprovedDate,
                ApprovedByUid = source.ApprovedByUid,
                ApprovedBy = source.ApprovedBy,
                AttachmentType = source.AttachmentTypeUid
            };
        }

        /// <summary>
        /// Copies the same fields as Map(AttachmentValue), except that AttachmentType is left at
        /// its default instead of taking AttachmentTypeUid.
        /// </summary>
        public AttachmentDto MapPracticeFormAttachment(AttachmentValue source)
        {
            if (source is null)
            {
                return null;
            }

            return new AttachmentDto
            {
                Notes = source.Notes,
                AttachmentUid = source.AttachmentUid,
                FileName = source.FileName,
                Extension = source.Extension,
                Name = source.Name,
                ApprovedDate = source.ApprovedDate,
                ApprovedByUid = source.ApprovedByUid,
                ApprovedBy = source.ApprovedBy
            };
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// ITypeMapper&lt;AttachmentApprovalMessageEntity, MessageSurveyValue&gt; reference and
        /// stays apart from the public Map overloads.
        /// </summary>
        MessageSurveyValue ITypeMapper<AttachmentApprovalMessageEntity, MessageSurveyValue>.Map(
        AttachmentApprovalMessageEntity source)
        {
            if (source is null)
            {
                return null;
            }

            // Sent date and time come from the local clock when the mapping runs, not from the
            // entity. The time uses a 12-hour clock with an AM/PM designator, so 2:05:09 in the
            // afternoon becomes "02:05:09 PM". The separators and designator follow the current
            // culture.
            DateTime dt = DateTime.Now;

            // The sender is always the creator, marked as a person. The recipient is always a
            // non-person with Guid.Empty and no name. A null or blank header becomes an empty
            // string; any other header is trimmed.
            return new MessageSurveyValue
            {
                SentDate = dt.ToString("MM/dd/yyyy"),
                SentTime = dt.ToString("hh:mm:ss tt"),
                ParentMessageUid = Guid.Empty,
                MessageTypeUid = source.MessageType != null ? source.MessageType.Id : System.Guid.Empty,
                MessageTypeText = source.MessageType != null ? source.MessageType.Name : null,
                MessageSubTypeUid = source.MessageSubType != null ? source.MessageSubType.Id : System.Guid.Empty,
                MessageSubTypeText = source.MessageSubType != null ? source.MessageSubType.Name : null,
                MessageUrgencyUid = source.Urgency != null ? source.Urgency.Id : System.Guid.Empty,
                MessageUrgencyText = source.Urgency != null ? source.Urgency.Name : null,
                FromIsPerson = true,
                FromUid = source.CreatedBy != null ? source.CreatedBy.Id : System.Guid.Empty,
                FromName = source.CreatedBy != null ? source.CreatedBy.Name : null,
                ToIsPerson = false,
                ToUid = Guid.Empty,
                ToName = null,
                MessageHeaderText = string.IsNullOrWhiteSpace(source.Header) ? string.Empty : source.Header.Trim()
            };
        }
    }
}
