/*
 * Copies a ListMessageType's uid and name into a MessageTypeDto. The argument must be non-null,
 * since its members are read directly.
 */
using AppService.Core.Models.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public static class MessageTypeMapper
    {
        public static MessageTypeDto Map(ListMessageType messageType)
        {
            return new MessageTypeDto
            {
                Id = messageType.MessageTypeUid,
                Name = messageType.Name
            };
        }
    }
}
