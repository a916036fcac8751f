namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Result for forgot password attempts using General Login Server
    /// </summary>
    public enum ForgotPasswordResult
    {
        /// <summary>
        /// Reset password request was successful
        /// </summary>
        Success = 1001,

        /// <summary>
        /// There is no purple user for the provided username
        /// </summary>
        UsernameNotFound = 1002,

        /// <summary>
        /// The purple user is inactive
        /// </summary>
        InactiveAccount = 1003
    }
}
