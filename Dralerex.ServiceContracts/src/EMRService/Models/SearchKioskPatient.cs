/*
 * Carries a kiosk patient search result: the patient ID, a user Guid, a questionnaire completion
 * flag and the number of matches found.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class SearchKioskPatient
  {
    [DataMember]
    public string PatientID { get; set; }

    /// <summary>
    /// A Guid rather than a string, so an unset value is Guid.Empty rather than null.
    /// </summary>
    [DataMember]
    public Guid ClusterUserID { get; set; }

    [DataMember]
    public bool IsQuestionnaireCompleted { get; set; }

    [DataMember]
    public int NumberofMatchesFound { get; set; }
  }
}
