/*
 * Holds appointment-scheduling settings: availability flags, limits for cancelling, rescheduling,
 * confirmation and lead time, no-show limits, and access and restriction options. All members are
 * plain data with no validation, so no range, such as a non-negative count, is enforced here.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class AppointmentPreference
  {
    [DataMember]
    public bool IsAvailable { get; set; }

    [DataMember]
    public bool IsAppointmentAvailable { get; set; }

    [DataMember]
    public int AvailableMonth { get; set; }

    [DataMember]
    public int CancelAllowedBeforeDays { get; set; }

    [DataMember]
    public string ConfirmationMessage { get; set; }

    [DataMember]
    public int FrequenciesAllowedInDays { get; set; }

    [DataMember]
    public bool IsDisabledUponBadDebt { get; set; }

    [DataMember]
    public int NoShowPeriodInMonths { get; set; }

    [DataMember]
    public int NoShowsAllowed { get; set; }

    [DataMember]
    public int ReschedulingAllowedBeforeDays { get; set; }

    [DataMember]
    public bool RestrictToPrimaryProvider { get; set; }

    [DataMember]
    public int SendConfirmationBeforeDays { get; set; }

    [DataMember]
    public bool CanRequestFreeTextAppointments { get; set; }

    [DataMember]
    public int SchedulingAccessType { get; set; }

    [DataMember]
    public int ScheduleLeadTime { get; set; }

    /// <summary>
    /// Both this member and AppointmentPatientPreference use the AppointmentPreferences type, which
    /// is not this class; note the plural name.
    /// </summary>
    [DataMember]
    public AppointmentPreferences AppointmentPreferenceValue { get; set; }

    /// <summary>
    /// The only nullable member of this class, so it can be absent when the others cannot.
    /// </summary>
    [DataMember]
    public DateTime? DateNoShowReset { get; set; }

    [DataMember]
    public string AppointmentPreferenceDescription { get; set; }

    [DataMember]
    public AppointmentPreferences AppointmentPatientPreference { get; set; }
  }
}
