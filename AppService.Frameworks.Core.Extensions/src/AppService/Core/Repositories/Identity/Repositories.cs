/*
 * Declares identity contracts: a pushed authorization request flow keyed by DralanoUserType,
 * person registration variants, MFA maintenance and a per-person identity lookup. Every member
 * returns a Task. GetPersonIdentityByPersonId alone returns its DTO without the CommandResult
 * wrapper.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.Identity;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Identity
{
    public interface IIdentityPushedAuthorizationRequestRepository
    {
        Task<CommandResult<string>> CreateParRequestAsync(DralanoUserType type, string username);
        /// <summary>
        /// Takes a code string alongside the same DralanoUserType used by CreateParRequestAsync,
        /// and yields a TokenReponseDto rather than a plain string.
        /// </summary>
        Task<CommandResult<TokenReponseDto>> GetDralanoIdentityAccessToken(string code, DralanoUserType type);
        Task<CommandResult<string>> CreateIdentityLogoutUrl(DralanoUserType type);
    }

    public interface IIdentityRepository
    {
        /// <summary>
        /// All seven registration variants take the person Guid and share
        /// PersonIdentityRegistrationResponseDto. Only RegisterPortalUser and RegisterFacilityUser
        /// add a flag, isPatient and isUser respectively.
        /// </summary>
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPrmUser(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFhirPatient(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterExternalFhirPrmUser(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPatient(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterUser(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPortalUser(Guid personId, bool isPatient);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterFacilityUser(Guid personId, bool isUser);
    }

    public interface IMFARepository
    {
        Task<CommandResult<string>> GetAccessToken();
        /// <summary>
        /// ResetMFA and DeleteMFA take the person id as a string, unlike the Guid ids elsewhere in
        /// these contracts, so callers must format the Guid themselves.
        /// </summary>
        Task<CommandResult<string>> ResetMFA(string PersonUid);
        Task<CommandResult<string>> DeleteMFA(string PersonUid);
        Task<CommandResult<MFAResponseDto>> MFACheckUser(MFARequestDto mFARequestDto);
    }

    public interface IPatientIdentityRepository
    {
        Task<PersonIdentityResponseDto> GetPersonIdentityByPersonId(Guid personId);
        Task<CommandResult<PersonIdentityRegistrationResponseDto>> RegisterPersonIdentity(Guid personId);
    }
}
