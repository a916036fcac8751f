/*
 * Decides whether mail may go to an address from two local records: host block rows and the
 * address's status history. Both read methods gather those rows, for one address or for all, and
 * pass them to BuildBlockStatus. It replays the statuses oldest first into a global flag and one
 * flag per send group, then builds the per-group states and a master state.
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
    /// <summary>
    /// Whether mail may go to an address, from what is recorded locally: a host block (EmailStatusBlock) makes the
    /// address wholly invalid until it is removed; the address's statuses, oldest first, unsubscribe and resubscribe it
    /// globally or from one send group (the group a status names by its extension, or the office group).
    /// </summary>
    public class EmailStatusBlockService : IEmailStatusBlockService
    {
        /// <summary>
        /// The tracked send groups, listed in this order after Global in each result; group
        /// statuses that name any other group are ignored.
        /// </summary>
        private static readonly NotificationSendGroup[] SendGroups = { NotificationSendGroup.Office, NotificationSendGroup.PatientMarketing, NotificationSendGroup.PatientNotification };

        private readonly IAppServerDbContext appServerDbContext;

        public EmailStatusBlockService(IAppServerDbContext appServerDbContext)
        {
            this.appServerDbContext = appServerDbContext;
        }

        public EmailBlockStatus ReadBlockStatus(string emailAddress)
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailStatusBlockService");
            // Any matching EmailStatusBlock row makes the address host blocked.
            bool hostBlocked = new EmailStatusBlockFactory(context).Find("EmailAddress = {0}", emailAddress).Count > 0;
            return BuildBlockStatus(hostBlocked, new EmailStatusFactory(context).Find("EmailAddress = {0}", emailAddress));
        }

        /// <summary>
        /// Keys ignore case and cover each address that has a status or a host block, so a blocked
        /// address with no statuses still appears.
        /// </summary>
        public Dictionary<string, EmailBlockStatus> ReadBlockStatusAll()
        {
            using var context = this.appServerDbContext.GetDefaultObjectContext("EmailStatusBlockService");
            var blocked = new HashSet<string>(new EmailStatusBlockFactory(context).FindAllObjects().Select(b => b.EmailAddress), StringComparer.OrdinalIgnoreCase);
            // Blocked addresses join as null-status entries so that they form groups too, and the
            // nulls are dropped before replay; e.g. a block for A@X and two statuses for a@x give
            // one entry, keyed by the first status's spelling, host blocked and replaying both
            // statuses.
            return new EmailStatusFactory(context).FindAllObjects()
                .Select(s => new { s.EmailAddress, Status = s })
                .Concat(blocked.Select(a => new { EmailAddress = a, Status = (EmailStatus)null }))
                .GroupBy(x => x.EmailAddress, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => BuildBlockStatus(blocked.Contains(g.Key), g.Where(x => x.Status != null).Select(x => x.Status)), StringComparer.OrdinalIgnoreCase);
        }

        private static EmailBlockStatus BuildBlockStatus(bool hostBlocked, IEnumerable<EmailStatus> statuses)
        {
            bool globalUnsubscribed = false;
            var groupUnsubscribed = SendGroups.ToDictionary(g => g, g => false);
            // Oldest first, so the newest status decides each flag; e.g. UnsubscribeGlobal then
            // ResubscribeGlobal leaves the address globally subscribed.
            foreach (var status in statuses.OrderBy(s => s.LastModifiedDate))
            {
                EmailStatusEnum value;
                // Status text that isn't an EmailStatusEnum name or number is skipped, as are enum
                // values the switch doesn't list.
                if (!Enum.TryParse(status.Status, out value))
                {
                    continue;
                }
                switch (value)
                {
                    case EmailStatusEnum.UnsubscribeGlobal:
                        globalUnsubscribed = true;
                        break;
                    case EmailStatusEnum.ResubscribeGlobal:
                        globalUnsubscribed = false;
                        break;
                    case EmailStatusEnum.UnsubscribeGroup:
                    case EmailStatusEnum.DoNotReceiveMarketingMessages:
                    case EmailStatusEnum.DoNotReceiveOfficeMessages:
                        SetGroup(groupUnsubscribed, value, status.StatusExtension, true);
                        break;
                    case EmailStatusEnum.ResubscribeGroup:
                    case EmailStatusEnum.ResumeReceiveMarketingMessages:
                    case EmailStatusEnum.ResumeReceiveOfficeMessages:
                    case EmailStatusEnum.HostBlockGroupRemoved:
                        SetGroup(groupUnsubscribed, value, status.StatusExtension, false);
                        break;
                }
            }

            bool canSendAny = !hostBlocked && !globalUnsubscribed;
            var result = new EmailBlockStatus();
            result.StateList.Add(new EmailBlockStatusState { NotificationSendGroup = NotificationSendGroup.Global, CanSend = canSendAny, CanSendGroup = canSendAny });
            foreach (var group in SendGroups)
            {
                // CanSendGroup reflects only the group flag, while CanSend also needs the host and
                // global checks; e.g. after a global unsubscribe alone, Office has CanSendGroup
                // true but CanSend false.
                result.StateList.Add(new EmailBlockStatusState { NotificationSendGroup = group, CanSend = canSendAny && !groupUnsubscribed[group], CanSendGroup = !groupUnsubscribed[group] });
            }
            // A host block gives InvalidTotal; otherwise FullyAvailable needs all four states
            // sendable, and a global or single-group unsubscribe gives PartialBlock.
            result.MasterState = hostBlocked ? EmailBlockStatusMasterState.InvalidTotal
                : result.StateList.All(s => s.CanSend) ? EmailBlockStatusMasterState.FullyAvailable : EmailBlockStatusMasterState.PartialBlock;
            return result;
        }

        /// <summary>The office statuses name the office group; the others the group of their extension.</summary>
        private static void SetGroup(Dictionary<NotificationSendGroup, bool> groupUnsubscribed, EmailStatusEnum value, string statusExtension, bool unsubscribed)
        {
            NotificationSendGroup group;
            // Office statuses always target the office group, whatever their extension.
            if (value == EmailStatusEnum.DoNotReceiveOfficeMessages || value == EmailStatusEnum.ResumeReceiveOfficeMessages)
            {
                group = NotificationSendGroup.Office;
            }
            else if (!Enum.TryParse(statusExtension, out group) || !groupUnsubscribed.ContainsKey(group))
            {
                return;
            }
            groupUnsubscribed[group] = unsubscribed;
        }
    }
}
