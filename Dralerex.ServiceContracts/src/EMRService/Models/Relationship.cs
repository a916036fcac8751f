/*
 * Pairs a relationship ID with its description, both as strings, with no further behavior.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Relationship
  {
    [DataMember]
    public string ID { get; set; }
    [DataMember]
    public string Description { get; set; }
  }

}
