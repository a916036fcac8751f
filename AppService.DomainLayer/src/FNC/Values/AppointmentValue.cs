/*
 * Immutable appointment snapshot: an id, an optional patient id and an optional start time, set
 * once by the constructor.
 */
namespace AppService.DomainLayer.FNC.Values;

public class AppointmentValue
{
  public AppointmentValue(Guid id, Guid? patientId, DateTime? startDate)
  {
    Id = id;
    PatientId = patientId;
    StartDate = startDate;
  }

  public Guid Id { get; }
  public Guid? PatientId { get; }
  public DateTime? StartDate { get; }
}
