/*
 * Read-only summary of the visit a recall came from, with its mapper; a null visit maps to null,
 * VisitDate is converted to DateTime with an explicit cast, and the completed date stays nullable.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Values
{
  public class RecallVisitValue
  {
    public RecallVisitValue(Guid id, DateTime date, DateTime? completedDate)
    {
      this.Id = id;
      this.Date = date;
      this.CompletedDate = completedDate;
    }

    public Guid Id { get; }

    public DateTime Date { get; }

    public DateTime? CompletedDate { get; }
  }

  public class RecallVisitMapper : ITypeMapper<Visit, RecallVisitValue>
  {
    public RecallVisitValue Map(Visit source) => source == null ? (RecallVisitValue) null : new RecallVisitValue(source.VisitUid, (DateTime) source.VisitDate, source.CompletedDateNull);
  }
}
