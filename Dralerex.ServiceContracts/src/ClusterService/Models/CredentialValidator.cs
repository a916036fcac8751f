/*
 * Checks a password and security pin against their confirmations, and maps login response codes to
 * user-facing messages. The constructor stores the four entries. ValidateRegistration and
 * ValidatePasswordChange then yield each failed rule as a code, in a fixed order; they differ only
 * in when blanks count as missing. The pin is not checked as typed. Each of its characters is
 * first mapped to its position in a caller-supplied key string, and the result is left in the
 * public Pin field. Both validators are lazy iterators, so no check runs until the result is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    /// <summary>
    /// This class validates that user credential entries are within our requirements
    /// </summary>
    [Serializable]
    public class CredentialValidator
    {
        /// <summary>
        /// Set to the mapped digits when pin validation runs. It stays null until a validator
        /// reaches the pin-length check.
        /// </summary>
        public string Pin;
        private readonly string _password;
        private readonly string _confirmPassword;
        private readonly string _securityPin;
        private readonly string _confirmSecurityPin;

        /// <summary>
        /// Stores the entries as given. Null and empty values are accepted and dealt with by the
        /// individual checks.
        /// </summary>
        public CredentialValidator(string password, string confirmPassword, string securityPin, string confirmSecurityPin)
        {
            this._password = password;
            this._confirmPassword = confirmPassword;
            this._securityPin = securityPin;
            this._confirmSecurityPin = confirmSecurityPin;
        }

        /// <summary>
        /// Returns a user friendly error message for the pass in <see cref="LoginResponseCodes"/>
        /// <returns>
        /// String message back to the client
        /// </returns>
        /// </summary>
        public static string GetLoginError(LoginResponseCodes code)
        {
            // Codes not listed fall to the default branch and return null.
            switch (code)
            {
                // These three codes share one message, so the caller's text does not tell a
                // connection failure from bad credentials.
                case LoginResponseCodes.InvalidCredentials:
                case LoginResponseCodes.CaptchaRequired:
                case LoginResponseCodes.ConnectionFailure:
                    return "Invalid credentials, please try again.";
                case LoginResponseCodes.CaptchaMismatch:
                    return "Validation text does not match, please re-enter.";
                case LoginResponseCodes.CaptchaFailed:
                    return "Validation text does not match, please re-enter or contact your clinical provider.";
                case LoginResponseCodes.NoCustomerAccess:
                    return "No facility access.";
                case LoginResponseCodes.AccountLocked:
                    return "Invalid credentials, please complete the following to reset your password.";
                case LoginResponseCodes.PasswordMismatch:
                    return "Passwords do not match, please re-enter.";
                case LoginResponseCodes.SecurityPinMismatch:
                    return "Quick IDs do not match, please re-enter.";
                case LoginResponseCodes.PasswordHistoryFailure:
                    return "Last four passwords may not be used, please re-enter.";
                case LoginResponseCodes.ExpiredPasswordRequest:
                    return "This link is no longer active, please contact your office manager to resend the link.";
                case LoginResponseCodes.SecurityPinLength:
                    return "Quick ID does not meet minimum requirements, please re-enter.";
                case LoginResponseCodes.RequiredFields:
                    return "Values can't be blank, all fields are required.";
                case LoginResponseCodes.MinimumPasswordRequirement:
                    return "Password does not meet minimum requirements, please re-enter.";
                case LoginResponseCodes.ResetPasswordEmailSent:
                    return "An email has been sent containing a link to reset your password.";
                case LoginResponseCodes.RegistrationFailed:
                    return "Registration was not able to be completed, please contact System Administrator.";
                case LoginResponseCodes.PasswordRequired:
                    return "Please enter your current password.";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Validates a set of user credentials for the MVC application
        /// </summary>
        public IEnumerable<LoginResponseCodes> ValidatePasswordChange(string key)
        {
            // RequiredFields is yielded only when both the password pair and the pin pair are
            // incomplete. A change that supplies only a password or only a pin passes this check.
            if (!ArePasswordsAvailable() && !ArePinsAvailable())
                yield return LoginResponseCodes.RequiredFields;

            // Runs even after RequiredFields. The comparison is ordinal and case-sensitive, and
            // null does not equal empty.
            if (!DoPasswordsMatch())
                yield return LoginResponseCodes.PasswordMismatch;

            if (!DoPinsMatch())
                yield return LoginResponseCodes.SecurityPinMismatch;

            if (!DoesPasswordMeetMinimumRequirements())
                yield return LoginResponseCodes.MinimumPasswordRequirement;

            // With no pin, the pin rule is skipped. With a pin but an empty key, the mapped pin is
            // empty and SecurityPinLength is yielded.
            if (string.IsNullOrEmpty(_securityPin))
                yield break;

            if (!DoesPinMeetMinimumRequirements(key))
                yield return LoginResponseCodes.SecurityPinLength;
        }

        public IEnumerable<LoginResponseCodes> ValidateRegistration(string key)
        {
            // Registration needs both pairs, so either one being incomplete yields RequiredFields.
            // Later checks can add codes for the same input; for example, an empty password with
            // confirmation "x" yields RequiredFields and then PasswordMismatch.
            if (!ArePasswordsAvailable() || !ArePinsAvailable())
                yield return LoginResponseCodes.RequiredFields;

            if (!DoPasswordsMatch())
                yield return LoginResponseCodes.PasswordMismatch;

            if (!DoPinsMatch())
                yield return LoginResponseCodes.SecurityPinMismatch;

            if (!DoesPasswordMeetMinimumRequirements())
                yield return LoginResponseCodes.MinimumPasswordRequirement;

            if (string.IsNullOrEmpty(_securityPin))
                yield break;

            if (!DoesPinMeetMinimumRequirements(key))
                yield return LoginResponseCodes.SecurityPinLength;
        }

        #region Validation

        private bool ArePasswordsAvailable()
        {
            return !string.IsNullOrEmpty(_password) && !string.IsNullOrEmpty(_confirmPassword);
        }

        private bool ArePinsAvailable()
        {
            return !string.IsNullOrEmpty(_securityPin) && !string.IsNullOrEmpty(_confirmSecurityPin);
        }

        private bool DoPasswordsMatch()
        {
            return _password == _confirmPassword;
        }

        private bool DoPinsMatch()
        {
            return _securityPin == _confirmSecurityPin;
        }

        /// <summary>
        /// An empty password passes here, leaving blanks to the required-field check. Otherwise the
        /// regex needs at least eight characters with a digit, a letter and one of !@#$%^&amp;*().
        /// For example, "abcd123!" matches and "abcd1234" does not.
        /// </summary>
        private bool DoesPasswordMeetMinimumRequirements()
        {
            return string.IsNullOrEmpty(_password)
                   || Regex.IsMatch(_password, @"((?=.*\d)(?=.*[a-zA-Z])(?=.*[!@#$%^&*\(\)]).{8,})");
        }

        /// <summary>
        /// Worked example: with key "3907152846", the pin "907152" maps to "123456". That is
        /// rejected because it is a slice of the ascending run. The key's order therefore decides
        /// which typed pins pass.
        /// </summary>
        private bool DoesPinMeetMinimumRequirements(string key)
        {
            Pin = ParsePin(key);

            if (Pin.Length != 6)
                return false;

            // Any six-digit slice of the ascending or descending run is rejected, such as "345678"
            // or "876543". The space keeps the two runs from forming mixed slices like "899876".
            var invalidPins = "0123456789 9876543210";

            if (invalidPins.Contains(Pin))
                return false;

            // Rejects six identical digits such as "111111".
            if (Pin.Distinct().Count() == 1)
                return false;

            return true;
        }

        /// <summary>
        /// Returns an empty string for an empty key, which then fails the length check.
        /// </summary>
        private string ParsePin(string key)
        {
            var pin = string.Empty;
            if (string.IsNullOrEmpty(key))
                return pin;

            // _securityPin is non-empty here, because both validators stop before the pin check
            // when it is null or empty.
            var pins = _securityPin.ToCharArray();
            foreach (var p in pins)
            {
                // IndexOf gives the first position, or -1 when the character is absent. The number
                // is appended as text, so -1 or a position of 10 or more adds two or more
                // characters, and the length check then fails.
                pin += key.IndexOf(p);
            }

            return pin;
        }
        #endregion
    }
}
