/*
 * E/M calculation modes grouped by setting: office, hospital observation, inpatient, ER, nursing
 * facility, home services and rest home.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
  public enum EMCalculationModeType
  {
    /// <summary>
    /// As the first member this is value zero, so it is also the enum's default.
    /// </summary>
    NoneRequired,

    OfficeNewPatient,
    OfficeEstablishedPatient,
    OfficeConsultation,

    HospitalObservationInitial,
    HospitalObservationInpatient,

    HospitalInpatientInitial,
    HospitalInpatientSubsequent,
    HospitalInpatientDischarge,
    HospitalInpatientInpatient,
    HospitalInpatientConsultation,

    HospitalERVisit,

    NursingFaclityInitial,
    NursingFaclitySubsequent,
    
    HomeServicesEstablishedPatient,
    HomeServicesNewPatient,

    RestHomeEstablishedPatient,
    RestHomeNewPatient
  }
}
