/*
 * Maps each send group to the provider reference id of its active unsubscribe group, matching by
 * enum name, and serves single lookups and a keyed list from that map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Email
{
    /// <summary>The provider's unsubscribe groups, each the active group whose type bears a send group's name.</summary>
    public class EmailUnsubscribeGroupRepository : IEmailUnsubscribeGroupRepository
    {
        private readonly IAppServerDbContext appServerDbContext;

        public EmailUnsubscribeGroupRepository(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        /// <summary>The provider's reference of the send group's unsubscribe group; null when it has none.</summary>
        public string ReadByNotificationSendGroup(NotificationSendGroup notificationSendGroup)
        {
            string referenceId;
            // The whole map is rebuilt from the database on every call; a send group without an
            // active matching group returns null.
            return ReadGroups().TryGetValue(notificationSendGroup, out referenceId) ? referenceId : null;
        }

        public Dictionary<NotificationSendGroup, EmailUnsubscribeGroupDto> ReadList()
        {
            return ReadGroups().ToDictionary(g => g.Key, g => new EmailUnsubscribeGroupDto());
        }

        /// <summary>The provider's reference of each send group's unsubscribe group.</summary>
        private Dictionary<NotificationSendGroup, string> ReadGroups()
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailUnsubscribeGroupRepository");
            var groups = new Dictionary<NotificationSendGroup, string>();
            foreach (var group in new EmailUnsubscribeGroupFactory(context).FindAllObjects().Where(g => !g.Inactive))
            {
                NotificationSendGroup sendGroup;
                // Inactive groups were already skipped; types whose name isn't a
                // NotificationSendGroup member are dropped, and if two active groups share a type,
                // the one read later overwrites the earlier reference.
                if (Enum.TryParse(group.Type.ToString(), out sendGroup))
                {
                    groups[sendGroup] = group.ReferenceId;
                }
            }
            return groups;
        }
    }
}
