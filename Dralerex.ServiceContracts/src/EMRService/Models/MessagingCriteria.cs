/*
 * Bundles the filters and paging values for a message query: message, thread, patient,
 * representative and care worker IDs, urgency and sender flags, a deleted-items option, search
 * text, page type, and page number with a per-page limit.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class MessagingCriteria
  {
    [DataMember]
    public string MessageID { get; set; }

    [DataMember]
    public string ThreadID { get; set; }

    [DataMember]
    public string PatientID { get; set; }

    [DataMember]
    public string PatientRepresentativeID { get; set; }

    [DataMember]
    public string HealthCareWorkerID { get; set; }

    [DataMember]
    public bool ShowDeletedInOtherFolders { get; set; }

    [DataMember]
    public bool IsUrgent { get; set; }

    [DataMember]
    public string SearchContent { get; set; }

    [DataMember]
    public string PageType { get; set; }

    [DataMember]
    public bool IsFromPatient { get; set; }

    /// <summary>
    /// This member and LimitPerPage default to 0 when not set, and nothing here checks that they
    /// are positive.
    /// </summary>
    [DataMember]
    public int PageNumber { get; set; }

    [DataMember]
    public int LimitPerPage { get; set; }

    [DataMember]
    public int TotalCount { get; set; }

    /// <summary>
    /// Serialized under exactly this name, so renaming the property changes the data contract
    /// member name.
    /// </summary>
    [DataMember]
    public int MessagmeltaLia { get; set; }
  }
}
