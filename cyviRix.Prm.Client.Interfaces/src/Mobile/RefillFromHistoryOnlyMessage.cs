/*
 * Message carrying only a Guid MessageId.
 */
namespace cyviRix.Prm.Client.Interfaces.Mobile
{
    public class RefillFromHistoryOnlyMessage
    {
        public System.Guid MessageId { get; set; }

    }
}
