/*
 * Immutable pair of a routing group's id and name, both set once in the constructor.
 */
using System;

namespace AppService.DomainLayer.Messages.PortalMessages.Values
{
    public class MessageRoutingGroupValue
    {
        public MessageRoutingGroupValue(Guid groupId, string groupName)
        {
            this.GroupId = groupId;
            this.GroupName = groupName;
        }

        public Guid GroupId { get; private set; }

        public string GroupName { get; private set; }
    }
}
