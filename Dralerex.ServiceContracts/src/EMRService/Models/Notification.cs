/*
 * Carries one reminder notification: its ID, an action attribute ID, reminder text, and creation
 * and deletion times. DateCreated is nullable and CreatedDate is not. They are separate members,
 * and CreatedDate holds DateTime.MinValue when it is never set.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Notification
  {
    [DataMember]
    public string ID { get; set; }

    [DataMember]
    public string ActionAttributID { get; set; }

    [DataMember]
    public string ReminderText { get; set; }

    [DataMember]
    public DateTime? DateCreated { get; set; }

    [DataMember]
    public DateTime? DateDeleted { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }
  }
}
