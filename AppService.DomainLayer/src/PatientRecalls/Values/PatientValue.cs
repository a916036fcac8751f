/*
 * Read-only patient summary for a recall and its mapper; a null patient maps to null, and the
 * value's Id is the patient's PersonUid with the person's full name as Name.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Runtime.CompilerServices;

namespace AppService.DomainLayer.PatientRecalls.Values
{
  public class PatientValue
  {
    public PatientValue(Guid id, string name)
    {
      this.Id = id;
      this.Name = name;
    }

    public Guid Id { get; }

    public string Name { get; }
  }

  public class RecallPatientMapper : ITypeMapper<Patient, PatientValue>
  {
    public PatientValue Map(Patient source) => source == null ? (PatientValue) null : new PatientValue(source.PersonUid, source.Person.FullName);
  }
}
