/*
 * Read-only provider summary for a recall and its mapper; a null provider maps to null, and the
 * value's Id is the provider's PersonUid with the person's full name as Name.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Values
{
  public class ProviderValue
  {
    public ProviderValue(Guid id, string name)
    {
      this.Id = id;
      this.Name = name;
    }

    public Guid Id { get; }

    public string Name { get; }
  }

  public class RecallProviderMapper : ITypeMapper<Provider, ProviderValue>
  {
    public ProviderValue Map(Provider source) => source == null ? (ProviderValue) null : new ProviderValue(source.PersonUid, source.Person.FullName);
  }
}
