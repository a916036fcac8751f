/*
 * Declares a patient demographics update from a PatientDemographicsDto, run against the caller's
 * ObjectContext.
 */
namespace AppService.Core.Services.InterfaceAPI
{
    public interface IInterfacePatientService
    {
        global::AppService.Frameworks.Validation.CommandResult<string> UpdatePatientDemographics(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Patients.PatientDemographicsDto patientDemographicsDto);
    }
}
