/*
 * Records whether messaging and forwarding are allowed for the party named by ExternalID, along
 * with a ForwardingProviderID string.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessageAccess
  {
    [DataMember]
    public string ExternalID { get; set; }

    [DataMember]
    public bool IsMessagingAllowed { get; set; }

    [DataMember]
    public bool IsForwardingAllowed { get; set; }

    [DataMember]
    public string ForwardingProviderID { get; set; }
  }
}
