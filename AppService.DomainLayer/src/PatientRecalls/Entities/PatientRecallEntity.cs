/*
 * Domain entity for a patient recall whose related records are held as small read-only values with
 * an id and display fields; the dates and every reference may be null, and a null reference is
 * saved as Guid.Empty.
 */
using AppService.DomainLayer.PatientRecalls.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Entities
{
  public class PatientRecallEntity : DomainEntity
  {
    public PatientRecallEntity()
    {
    }

    public PatientRecallEntity(Guid id)
      : base(id)
    {
    }

    public PatientValue Patient { get; set; }

    public ProviderValue Provider { get; set; }

    public RecallTypeValue RecallType { get; set; }

    public string Notes { get; set; }

    public DateTime? DateDue { get; set; }

    public DateTime? CreateDateTime { get; set; }

    public RecallVisitValue OriginVisit { get; set; }

    public AppointmentValue Appointment { get; set; }
  }
}
