/*
 * Declares the facility and patient portal security repositories: password changes, access checks,
 * portal account activation and validation, and updates to account credentials and security
 * answers.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Security
{
    public interface IFacilityPortalSecurityRepository
    {
        CommandResult ChangeFacilityPortalPassword(ChangeFacilityPortalPasswordDto changeFacilityPortalPasswordDto);
        /// <summary>
        /// allowPrmUsers defaults to true in both facility access checks, so a call without it
        /// passes true.
        /// </summary>
        bool CanFacilityUserAccessPatient(Guid patientId, bool allowPrmUsers = true);
        bool CanFacilityUserAccessMessage(Guid messageId, bool allowPrmUsers = true);
        bool HasAsset();
    }

    public partial interface IPatientPortalSecurityRepository
    {
        /// <summary>
        /// Overloaded on the DTO type: one takes a forgot-password DTO and the other a
        /// change-password DTO.
        /// </summary>
        CommandResult ChangePatientPortalPassword(ForgotPatientPortalPasswordDto forgotPatientPortalPasswordDto);
        CommandResult ChangePatientPortalPassword(ChangePatientPortalPasswordDto changePatientPortalPasswordDto);
        PatientSecurityQuestionsRequestDto GetPatientSecurityQuestions(string userName);
        /// <summary>
        /// Returns a sequence, so one email can match several PersonWebInfoDto entries.
        /// </summary>
        IEnumerable<PersonWebInfoDto> GetPersonsWithEmail(string email);
        bool HasAsset();
        bool ValidatePortalActivationId(Guid webRegistrationId);
        bool ValidatePortalUsername(string username);
        bool AddPersonWebAccount(ActivatePatientPortalDto activatePatientPortalDto);
        SecurityAccountDetailsDto GetAccountDetails(Guid loginUserId);
        CommandResult<SecurityAccountDetailsDto> PutSecurityAccountCredentials(SecurityAccountCredentialsDto accountCredentialsDto);
        CommandResult<SecurityAccountDetailsDto> PutSecurityAccountQuestionsAnswers(SecurityAccountQuestionsAnswersDto accountQuestionsAnswersDto);
    }
}
