/*
 * Maps an integer ID to a description. The ID has the same int type as the nullable DrugNameID
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class DrugName
  {
    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int ID { get; set; }
  }
}
