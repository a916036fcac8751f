/*
 * Declares paired get and update calls for two configured language settings, consent and
 * cancellation; every call returns its DTO inside a CommandResult, and each update takes the same
 * DTO type that it returns.
 */
using AppService.Core.Models.PatientConnect;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.PatientConnect
{
    public interface IPatientConnectConfigurationRepository
    {
        CommandResult<PatientConnectConfigurationConsentDto> GetConfiguredConsentLanguage();
        CommandResult<PatientConnectConfigurationConsentDto> UpdateConfiguredConsentLanguage(PatientConnectConfigurationConsentDto configConsentDto);
        CommandResult<PatientConnectConfigurationCancellationDto> GetConfiguredCancellationLanguage();
        CommandResult<PatientConnectConfigurationCancellationDto> UpdateConfiguredCancellationLanguage(PatientConnectConfigurationCancellationDto cancellationDto);
    }
}
