/*
 * Declares a single contract that updates a patient from a PatientDemographicsDto and returns a
 * string inside CommandResult.
 */
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.InterfaceAPI
{
    public interface IInterfacePatientRepository
    {
        CommandResult<string> UpdatePatient(PatientDemographicsDto patientDemographicsDto);
    }
}
