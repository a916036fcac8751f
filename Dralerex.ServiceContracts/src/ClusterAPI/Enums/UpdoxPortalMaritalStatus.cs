namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Enum for Updox Portal Marital Status
    /// </summary>
    public enum UpdoxPortalMaritalStatus
    {
        /// <summary>
        /// Implicit numbering makes Single the default for an unset value.
        /// </summary>
        Single,
        Married,
        Divorced,
        Widowed,
        Other
    }
}
