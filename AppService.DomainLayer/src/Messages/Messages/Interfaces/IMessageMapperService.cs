using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Entities;

namespace AppService.DomainLayer.Messages.Messages.Interfaces
{
    /// <summary>
    /// Provides functions for mapping message entities to dtos.
    /// </summary>
    public interface IMessageMapperService
    {
        /// <summary>
        /// Fills the shared base fields of a dto the caller already owns, so derived dtos can reuse
        /// it.
        /// </summary>
        void MapIntoMessageDetailDtoBase(MessageEntityBase message, MessageDetailDtoBase dto);
        /// <summary>
        /// Creates and returns a new detail dto.
        /// </summary>
        MessageDetailDto MapToMessageDetailDto(MessageEntityBase message);
    }
}
