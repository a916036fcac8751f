namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Unlike the other enums, this one has no data contract attributes and no zero member, so a
    /// default value is neither Token nor UserId.
    /// </summary>
    public enum LoginIdentifierType
    {
        /// <summary>
        /// Used with requests for tokens and token renewals. The login
        /// identifier is the token.
        /// </summary>
        Token = 1,

        /// <summary>
        /// Used with Authenticate requests. The login identifier is a UserId.
        /// </summary>
        UserId = 2
    }
}
