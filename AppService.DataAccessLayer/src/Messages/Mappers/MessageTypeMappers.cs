/*
 * Converts a MessageUserDto back into an AssignedUserValue through its constructor, carrying only
 * UserId and IsUser; a null DTO gives null.
 */
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Messages.Mappers
{
    public class MessageTypeMappers : ITypeMapper<MessageUserDto, AssignedUserValue>
    {
        public AssignedUserValue Map(MessageUserDto source)
        {
            if (source is null)
            {
                return null;
            }

            return new AssignedUserValue(source.UserId, source.IsUser);
        }
    }
}
