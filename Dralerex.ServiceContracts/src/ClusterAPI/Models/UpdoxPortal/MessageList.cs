/*
 * Holds one batch of messages with a start offset, a message count, the messages and a flag for
 * more results.
 */
using Dralerex.ServiceContracts.ClusterAPI.Enums;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MessageList"/>
    public class MessageList
    {
        public int Start { get; set; }

        public int MessageCount { get; set; }

        public Message[] Messages { get; set; }

        public bool MoreResultsAvailable { get; set; }
	}
}
