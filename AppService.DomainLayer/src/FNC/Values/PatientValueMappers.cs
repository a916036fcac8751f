/*
 * Converts a Patient business object into a PatientValue, and that value into the visit-info
 * PatientDto. Null input gives null output.
 */
using AppService.Core.Models.FNC;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

using PatientDtoV = AppService.Core.Models.FNC.VisitInfoDto.PatientDto;

namespace AppService.DomainLayer.FNC.Values;

public class PatientValueMappers : ITypeMapper<Patient, PatientValue>,
  ITypeMapper<PatientValue, PatientDtoV>
{
  public PatientValue Map(Patient source)
  {
    // The names come from Person, so a patient without a Person maps to null just as a null
    // patient does.
    if (source?.Person == null)
      return null;

    // Id is taken from the patient's PersonUid.
    return new PatientValue(source.PersonUid, source.Person.FirstName, source.Person.LastName);
  }

  public PatientDtoV Map(PatientValue source)
  {
    if (source == null)
      return null;

    return new PatientDtoV
           {
             Id        = source.Id,
             FirstName = source.FirstName,
             LastName  = source.LastName,
           };
  }
}
