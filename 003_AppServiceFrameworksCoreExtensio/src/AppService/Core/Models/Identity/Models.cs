using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Identity
{
    public partial class IntegrationPartnerLoginResultDto
    {
        public Guid Id { get; set; }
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
    }

    public partial class TokenReponseDto
    {
        public string Access_token { get; set; }
        public string Id_token { get; set; }
    }

    public partial class UsersRegistrationResponseDto
    {
    }

    public partial class MFARequestDto
    {
        public string OriginUrl { get; set; }
        public string TotpClientName { get; set; }
        public string UserDisplayName { get; set; }
        public object UserExternalId { get; set; }
    }

    public partial class MFAResponseDto
    {
        public bool EnableMFA { get; set; }
    }
}
