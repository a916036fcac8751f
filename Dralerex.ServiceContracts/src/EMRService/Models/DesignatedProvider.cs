/*
 * Names a provider designated for a message type, pairing the provider's ID, display name and
 * entity ID with a message type ID and description and a thread ID. MessageList carries a list of
 * these in DesignatedProviderList.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class DesignatedProvider
  {
    [DataMember]
    public string DesignatedProviderID { get; set; }

    [DataMember]
    public string DesignatedProviderName { get; set; }

    [DataMember]
    public string DesignatedProviderEntityID { get; set; }

    [DataMember]
    public int MessageTypeID { get; set; }

    [DataMember]
    public string MessageTypeDescription { get; set; }

    [DataMember]
    public string ThreadID { get; set; }
  }
}
