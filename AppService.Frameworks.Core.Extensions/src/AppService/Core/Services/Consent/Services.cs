/*
 * Declares consent reads and updates for a user; accepting or resetting returns a PatientLoginDto
 * in a CommandResult.
 */
using System;
using AppService.Core.Models.Consents;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Consent
{
    public interface IConsentService
    {
        PracticeConsentDto GetPracticeConsent(Guid userId);
        ChartConsentDto GetChartConsent(Guid userId);
        CommandResult<PatientLoginDto> AcceptPracticeConsent(Guid userId);
        CommandResult<PatientLoginDto> AcceptChartConsent(Guid userId);
        /// <summary>
        /// Only the practice consent has a reset call.
        /// </summary>
        CommandResult<PatientLoginDto> ResetPracticeConsent(Guid userId);
    }
}
