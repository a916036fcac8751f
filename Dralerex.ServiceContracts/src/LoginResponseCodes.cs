/*
 * Lists login and password-flow results as a short-backed data contract enum. Only Successful has
 * an explicit value, 1, and each later member takes the next number.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum LoginResponseCodes : short
    {
        [EnumMember]
        Successful = 1,

        /// <summary>
        /// InvalidCredentials is 2 and the numbering continues up to PasswordRequired at 22.
        /// Inserting a member in the middle renumbers every member after it, and 0 is not a member.
        /// </summary>
        [EnumMember]
        InvalidCredentials,

        [EnumMember]
        AccountLocked,

        [EnumMember]
        CaptchaRequired,

        [EnumMember]
        CaptchaFailed,

        [EnumMember]
        NoCustomerAccess,

        [EnumMember]
        ConnectionFailure,

        [EnumMember]
        IPBlocked,

        [EnumMember]
        ForgotPasswordRequired,

        [EnumMember]
        IPReleased,

        [EnumMember]
        PasswordHistoryFailure,

        [EnumMember]
        ExpiredPasswordRequest,

        [EnumMember]
        PasswordMismatch,

        [EnumMember]
        SecurityPinMismatch,

        [EnumMember]
        SecurityPinLength,

        [EnumMember]
        RequiredFields,

        [EnumMember]
        MinimumPasswordRequirement,

        [EnumMember]
        ResetPasswordEmailSent,

        [EnumMember]
        RegistrationFailed,

        [EnumMember]
        CaptchaMismatch,

        [EnumMember]
        InvalidPassword,

        [EnumMember]
        PasswordRequired
    }
}
