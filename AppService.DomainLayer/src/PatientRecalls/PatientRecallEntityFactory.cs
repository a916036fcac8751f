using AppService.DomainLayer.PatientRecalls.Entities;
using AppService.DomainLayer.PatientRecalls.Interfaces;
using AppService.DomainLayer.PatientRecalls.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls
{
  /// <summary>
  /// Creates recall entities, either new or from a stored recall.
  /// </summary>
  public class PatientRecallEntityFactory : IPatientRecallEntityFactory
  {
    public PatientRecallEntity New() => new PatientRecallEntity();

    /// <summary>
    /// Only Id, Patient, Notes and Appointment are filled in. The other entity fields stay null, so
    /// a caller that needs them must set them.
    /// </summary>
    public PatientRecallEntity FromRecall(PatientRecall recall) => new PatientRecallEntity(recall.PatientRecallUid)
    {
      Patient = recall.Patient.Map<PatientValue>(),
      Notes = recall.Notes,
      Appointment = recall.Appointment.Map<AppointmentValue>()
    };
  }
}
