/*
 * Maps PortalMessageEntity objects to two DTOs: a detail DTO, and a reply result DTO that also
 * takes the original message's history values.
 */
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Values;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.Messages.Interfaces
{
    /// <summary>
    /// Provides functions for mapping message entities to dtos.
    /// </summary>
    public interface IPortalMessageMapperService
    {
        /// <summary>
        /// sendResult defaults to null, so callers that have no send outcome can leave it out.
        /// </summary>
        PortalMessageDetailDto MapPortalMessage(PortalMessageEntity entity, PortalMessageSendResultDto sendResult = null);

        ReplyPortalMessageResultDto MapToReplyResultDto(PortalMessageEntity message, IEnumerable<MessageHistoryValue> originalMessageHistory);
    }
}
