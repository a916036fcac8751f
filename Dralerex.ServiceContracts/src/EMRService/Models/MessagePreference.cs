/*
 * Holds messaging settings: message length and count limits, a weekly allowance, disclaimer text,
 * notification and registration email texts, a refill-request location, a sender address and
 * enable flags.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessagePreference
  {
    /// <summary>
    /// Sets MessageLength to "500" and MessageCount to "75". Both properties are still null at this
    /// point, so each ?? always takes its right-hand value. DataContractSerializer does not run
    /// constructors when it deserializes, so an instance read from data that lacks these members
    /// keeps them null and gets none of these defaults.
    /// </summary>
    public MessagePreference()
    {
      this.MessageLength = this.MessageLength ?? "500";

      this.MessageCount = this.MessageCount ?? "75";
    }

    /// <summary>
    /// This member and MessageCount are strings, so any numeric use has to parse them first.
    /// </summary>
    [DataMember]
    public string MessageLength { get; set; }

    [DataMember]
    public string MessageCount { get; set; }

    [DataMember]
    public int WeeklyAllowance { get; set; }

    [DataMember]
    public string DisclaimerText { get; set; }

    [DataMember]
    public bool CanSendMessages { get; set; }

    [DataMember]
    public string EmailNotificationSubject { get; set; }

    [DataMember]
    public string EmailNotificationBody { get; set; }

    [DataMember]
    public string EmailRegisterNewPatientSubject { get; set; }

    [DataMember]
    public string EmailRegisterNewPatientBody { get; set; }

    [DataMember]
    public int NotifyAfterDaysUnread { get; set; }

    [DataMember]
    public string RefillRequestLocation { get; set; }

    [DataMember]
    public int RefillRequestLocationID { get; set; }

    [DataMember]
    public bool IsMessageEnabled { get; set; }

    [DataMember]
    public string SenderEmailAddress { get; set; }
  }
}
