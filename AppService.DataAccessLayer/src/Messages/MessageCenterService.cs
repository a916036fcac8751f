/*
 * Builds the user's message list in two queries. The first collects the ids of messages assigned
 * to the user or to the user's groups. The second reads the incomplete rows of the message view
 * newest first, which are then filtered in memory by those ids and the strike-out column before
 * mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.Core.Services.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Messages
{
    /// <summary>
    /// The user's message center: the incomplete, not struck out messages of the desktop's message center list
    /// (ViewMessageFilter) assigned to the user or to a user group the user is a member of, newest first.
    /// </summary>
    public class MessageCenterService : IMessageCenterService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public MessageCenterService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult GetMessages(Guid userId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageCenterService)))
            {
                // Group ids are boxed to object for the multiple-or condition.
                var groups = new UserGroupMemberFactory(oc).Find("MemberUserUid = {0}", userId).Cast<UserGroupMember>().Select(m => (object)m.UserGroupUid).ToList();
                var assigned = new DynamicQualifier();
                // The or-group yields UserUid equal to the user or UserGroupUid among the groups.
                // Without groups, only the user's own assignments count.
                assigned.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                assigned.AppendCondition("UserUid", userId);
                if (groups.Count > 0)
                    assigned.AppendMultipleOrCondition("UserGroupUid", groups.ToArray());
                assigned.EndGroupCondition();
                // The set folds a message assigned both to the user and to a group into one id.
                var messageIds = new HashSet<Guid>(new MessageUserFactory(oc).Find(assigned.Qualifer).Cast<MessageUser>().Select(u => u.MessageUid));

                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewMessageFilter), true))
                {
                    Qualifier = Qualifier.Format("IsCompleted = {0}", false),
                    SortOrderings = new[] { new PropertyComparer("CreatedDateTime", SortDirection.Descending) }
                };
                List<MessageDto> messages = oc.GetObjects<ViewMessageFilter>(fetch).Cast<ViewMessageFilter>()
                    .Where(m => messageIds.Contains(m.MessageUid) && !(m.Row["StrikeOut"] is true)).Select(MessageMapper.MapMessage).ToList();
                return CommandResult.Success(messages);
            }
        }
    }
}
