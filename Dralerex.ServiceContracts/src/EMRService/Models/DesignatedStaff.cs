/*
 * Pairs a staff ExternalID with a message type ID and that type's description, with no behavior.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class DesignatedStaff
  {
    [DataMember]
    public string ExternalID { get; set; }

    [DataMember]
    public string MessageTypeDescription { get; set; }

    [DataMember]
    public int MessageTypeID { get; set; }
  }
}
