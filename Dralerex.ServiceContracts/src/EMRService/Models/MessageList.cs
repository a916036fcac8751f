/*
 * Bundles a list of messages with total, unread and sent counts, a flag saying whether sending is
 * allowed, and lists of designated and forwarding providers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessageList
  {
    [DataMember]
    public List<Message> MessagingList { get; set; }

    /// <summary>
    /// The three counts are set separately from MessagingList and are not computed from it here.
    /// </summary>
    [DataMember]
    public int TotalCount { get; set; }

    [DataMember]
    public int UnreadCount { get; set; }

    [DataMember]
    public int SentCount { get; set; }

    [DataMember]
    public bool CanSendMessage { get; set; }

    [DataMember]
    public IList<DesignatedProvider> DesignatedProviderList { get; set; }

    [DataMember]
    public IList<MessageForwardingProviders> MessageForwardingProviders { get; set; }
  }
}
