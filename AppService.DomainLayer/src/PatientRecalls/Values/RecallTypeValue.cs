/*
 * Read-only recall type summary and its mapper from ListRecallType, which copies RecallTypeUid and
 * Name; a null source maps to null, and the value cannot change once built.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Values
{
  public class RecallTypeValue
  {
    public RecallTypeValue(Guid id, string name)
    {
      this.Id = id;
      this.Name = name;
    }

    public Guid Id { get; }

    public string Name { get; }
  }

  public class RecallTypeMapper : ITypeMapper<ListRecallType, RecallTypeValue>
  {
    public RecallTypeValue Map(ListRecallType source) => source == null ? (RecallTypeValue) null : new RecallTypeValue(source.RecallTypeUid, source.Name);
  }
}
