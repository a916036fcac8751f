/*
 * Declares photo updates for patients and persons; each takes an update command and returns a
 * CommandResult of its result DTO.
 */
using AppService.Core.Models.Persons.Commands;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.Patients.Commands
{
    public interface IPersonService
    {
        CommandResult<PatientPhotoResultDto> UpdatePatientPhoto(UpdatePatientPhotoCommand command);
        CommandResult<PersonPhotoResultDto> UpdatePersonPhoto(UpdatePersonPhotoCommand command);
    }
}
