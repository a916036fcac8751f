/*
 * Describes a message category by ID and description, with an attached care worker ID and name and
 * an IsMedical flag like the one on Message.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessageCategory
  {
    [DataMember]
    public string ID { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public string HealthCareWorkerID { get; set; }

    [DataMember]
    public string HealthCareWorkerName { get; set; }

    [DataMember]
    public bool IsMedical { get; set; }
  }
}
