namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Constant values for JWT tokens issued for the external prescriber audience
    /// </summary>
    public static class ExternalPrescriberJwtConstants
    {
        /// <summary>
        /// The 'aud' claim referenced in any outbound requests requiring an authenticated JWT
        /// </summary>
        public const string AUDIENCE = "external_prescriber";

        /// <summary>
        /// Scope for read-only access under the AUDIENCE audience. The exact string must match what
        /// the token carries.
        /// </summary>
        public const string READONLY_ACCESS_SCOPE = "external_prescriber.readonly";
    }
}
