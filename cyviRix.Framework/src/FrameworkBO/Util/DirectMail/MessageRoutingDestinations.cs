using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// The users and user groups a Direct message is routed to: those listed on the message
    /// routings (ListMessageRouting) it names, in their order, duplicates kept.
    /// </summary>
    public class MessageRoutingDestinations
    {
        public List<Guid> Users { get; } = new List<Guid>();

        public List<Guid> UserGroups { get; } = new List<Guid>();

        public void CreateDestinations(ObjectContext objectContext, List<Guid> messageRoutingUids)
        {
            ListMessageRoutingFactory factory = new ListMessageRoutingFactory(objectContext);
            foreach (Guid messageRoutingUid in messageRoutingUids)
            {
                ListMessageRouting messageRouting = factory.FindObject(messageRoutingUid);
                if (messageRouting == null)
                    continue;
                foreach (UidList.item user in messageRouting.RoutingUserXML.Items)
                    Users.Add(user.Uid);
                foreach (UidList.item userGroup in messageRouting.RoutingUserGroupXML.Items)
                    UserGroups.Add(userGroup.Uid);
            }
        }

        public int DestinationCount()
        {
            return Users.Count + UserGroups.Count;
        }
    }
}
