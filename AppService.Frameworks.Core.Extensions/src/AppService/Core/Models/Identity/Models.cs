/*
 * Data shapes for identity work. The login result for an integration partner carries separate
 * flags for each check, a token and the supported features. Other shapes cover person registration
 * and its response, token and SMART launch responses, user registration with its verification
 * details, and MFA settings. Several classes are empty partials that gain members elsewhere in
 * this namespace.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Identity
{
    public partial class IntegrationPartnerLoginResultDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Each check has its own flag; none is derived from another in this class.
        /// </summary>
        public bool IsActiveUser { get; set; }
        public bool IsAllowed { get; set; }
        public bool IsAuthenticated { get; set; }
        public bool IsKnownClientId { get; set; }
        public bool IsLoginSuccess { get; set; }
        public string JsonWebToken { get; set; }
        public IEnumerable<string> SupportedFeatures { get; set; }
        public string Username { get; set; }
    }

    public partial class MetricRegistrationRequestDto
    {
    }

    public partial class MetricRegistrationResponseDto
    {
    }

    public partial class PersonIdentityRegistrationDto
    {
        public Guid PersonId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Nullable, so a registration can leave the birth date out.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string EmailAddress { get; set; }
        public string Username { get; set; }
    }

    public partial class PersonIdentityRegistrationResponseDto
    {
    }

    public partial class PersonIdentityResponseDto
    {
        public Guid PersonId { get; set; }
        public string VerificationMessage { get; set; }
    }

    public partial class ResourceRegistrationResultDto
    {
    }

    public partial class SmartFhirLaunchContextResponseDto
    {
        /// <summary>The launch value the SMART app is started with.</summary>
        public string Launch { get; set; }
    }

    public partial class TokenReponseDto
    {
        /// <summary>
        /// Named after the OAuth token response fields access_token and id_token.
        /// </summary>
        public string Access_token { get; set; }
        public string Id_token { get; set; }
    }

    public partial class UsersRegistrationResponseDto
    {
        /// <summary>The identity subject the registration made.</summary>
        public Guid SubjectId { get; set; }
        public string VerificationMessage { get; set; }
        public string VerificationUrl { get; set; }
    }

    public partial class MFARequestDto
    {
        public string OriginUrl { get; set; }
        public string TotpClientName { get; set; }
        public string UserDisplayName { get; set; }
        /// <summary>
        /// Typed object, so any value can be assigned.
        /// </summary>
        public object UserExternalId { get; set; }
    }

    public partial class MFAResponseDto
    {
        /// <summary>
        /// False unless set.
        /// </summary>
        public bool EnableMFA { get; set; }
    }
}
