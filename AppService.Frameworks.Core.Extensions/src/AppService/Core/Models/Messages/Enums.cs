/*
 * Message statuses; an unset MessageStatus holds Closed, the first member, value zero.
 */
namespace AppService.Core.Models.Messages
{
    public enum MessageStatus
    {
        Closed,
        Complete,
        Completed,
        NEW,
        NotStarted,
        Open,
        Pending
    }
}
