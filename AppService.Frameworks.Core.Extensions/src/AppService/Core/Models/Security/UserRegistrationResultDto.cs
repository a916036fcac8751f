/*
 * Carries the result of a portal registration step in one DTO whose constructors each fill a
 * different part: an error code and message, confirmation data, a registered person identity, or a
 * username's registration state. Whatever a constructor leaves alone keeps its default, so
 * ErrorCode stays 0 and the flags stay false unless a setter changes them.
 */
using System.Collections.Generic;
using AppService.Core.Models.Identity;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Users;

namespace AppService.Core.Models.Security
{
    /// <summary>
    /// Answer of the portal registration steps: an error code and message, the data the user must confirm,
    /// the identity registered, or the registration state of a username.
    /// </summary>
    public partial class UserRegistrationResultDto
    {
        /// <summary>
        /// The values are 0, 1 and 2 in declared order; the state constructor stores them as
        /// ErrorCode, so reordering them changes the stored codes.
        /// </summary>
        public enum OperationStates
        {
            Success,
            Failure,
            Error
        }

        public UserRegistrationResultDto()
        {
        }

        public UserRegistrationResultDto(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Chains to the int constructor, so OperationStates.Error with "Timeout" gives ErrorCode
        /// 2, while Success gives 0, the same code as a result built with no error at all.
        /// </summary>
        public UserRegistrationResultDto(OperationStates state, string errorMessage) : this((int)state, errorMessage)
        {
        }

        public UserRegistrationResultDto(PortalUserDataComfirmationDto patientPersonConfirmationData)
        {
            ConfirmationData = patientPersonConfirmationData;
            IsLoginSuccess = true;
        }

        /// <summary>
        /// A null response still yields a result: RegistrationState becomes Unverified, and any
        /// non-null response makes it Verified.
        /// </summary>
        public UserRegistrationResultDto(PersonIdentityResponseDto personIdentityRegistrationResponse)
        {
            PersonIdentity = personIdentityRegistrationResponse;
            RegistrationState = personIdentityRegistrationResponse == null ? PortalUsernameRegistrationState.Unverified : PortalUsernameRegistrationState.Verified;
        }

        public UserRegistrationResultDto(PortalUsernameRegistrationState state)
        {
            RegistrationState = state;
        }

        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public PortalUserDataComfirmationDto ConfirmationData { get; set; }
        public PersonIdentityResponseDto PersonIdentity { get; set; }
        public PortalUsernameRegistrationState RegistrationState { get; set; }
        public bool HasMultipleUserAccounts { get; set; }
        public bool IsKnownClientId { get; set; }
        public bool IsLoginSuccess { get; set; }
        public bool RegisterNewMFA { get; set; }
        public List<UserDto> UserOptions { get; set; }
    }
}
