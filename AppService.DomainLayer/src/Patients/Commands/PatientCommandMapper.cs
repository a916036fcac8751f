/*
 * Copies a PatientCreationDto into a new CreatePatientCommand field by field through the
 * ITypeMapper contract, producing the command that PatientEntityService.CreatePatientEntity takes.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DomainLayer.Patients.Commands
{
    public class PatientCommandMapper : ITypeMapper<PatientCreationDto, CreatePatientCommand>
    {
        public CreatePatientCommand Map(PatientCreationDto source)
        {
            // No null check is made on source, and every command property is read straight from
            // the same-named source property.
            return new CreatePatientCommand
            {
                BirthDate = source.BirthDate,
                FirstName = source.FirstName,
                GenderId = source.GenderId,
                LastName = source.LastName,
                PhoneNumber = source.PhoneNumber,
                PhoneTypeId = source.PhoneTypeId,
                Race = source.Race,
                Address = source.Address,
                MedicalRecordNumber = source.MedicalRecordNumber,
                SocialSecurityNumber = source.SocialSecurityNumber
            };
        }
    }
}
