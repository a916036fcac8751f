using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Enums
{
    /// <summary>
    /// Default is zero and the others are single bits, so an admin who is also a provider is
    /// Provider OR Admin, value 3.
    /// </summary>
    [Flags]
    public enum UpdoxUserType
    {
        /// <summary>
        /// No user type
        /// </summary>
        Default = 0,

        /// <summary>
        /// Provider
        /// </summary>
        Provider = 1,

        /// <summary>
        /// Admin - always also a provider
        /// </summary>
        Admin = 2
    }
}
