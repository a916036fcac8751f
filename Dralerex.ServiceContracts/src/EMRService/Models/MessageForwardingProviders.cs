/*
 * Despite the plural name, each instance describes one forwarding provider: its ID, name and
 * entity ID, a default provider's ID and entity ID, and the messaging and forwarding permission
 * flags that MessageAccess also carries.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessageForwardingProviders
  {
    [DataMember]
    public string MessageForwardingProviderID { get; set; }

    [DataMember]
    public string MessageForwardingProviderName { get; set; }

    [DataMember]
    public string MessageForwardingProviderEntityID { get; set; }

    [DataMember]
    public string DefaultProviderID { get; set; }

    [DataMember]
    public string DefaultProviderEntityID { get; set; }

    [DataMember]
    public bool IsMessagingAllowed { get; set; }

    [DataMember]
    public bool IsForwardingAllowed { get; set; }

  }
}
