namespace AppService.Core.Models.Identity
{
    public partial class PersonIdentityResponseDto
    {
        /// <summary>The FHIR API the identity gives access to.</summary>
        public string FhirResourceUrl { get; set; }

        /// <summary>Where the patient revokes an application's access.</summary>
        public string FhirUserRevokeUrl { get; set; }
    }
}
