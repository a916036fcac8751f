/*
 * Read-only appointment summary held by a patient recall, with the mapper that builds it from an
 * Appointment; a null appointment maps to null, otherwise the id, nullable start time and reason
 * are copied.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Values
{
  public class AppointmentValue
  {
    public AppointmentValue(Guid id, DateTime? startDate, string reason)
    {
      this.Id = id;
      this.StartDate = startDate;
      this.Reason = reason;
    }

    public Guid Id { get; }

    public DateTime? StartDate { get; }

    public string Reason { get; }
  }

  public class PatientRecallAppointmentMapper : ITypeMapper<Appointment, AppointmentValue>
  {
    public AppointmentValue Map(Appointment source) => source == null ? (AppointmentValue) null : new AppointmentValue(source.AppointmentUid, source.StartDateTimeNull, source.Reason);
  }
}
