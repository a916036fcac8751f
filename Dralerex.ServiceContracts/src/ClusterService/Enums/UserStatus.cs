using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Specifies the possible values for user status.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum UserStatus
    {
        /// <summary>
        /// Not set.
        /// </summary>
        [EnumMember] Default = 0,
        /// <summary>
        /// Active user.
        /// </summary>
        [EnumMember] Active = 1,
        /// <summary>
        /// Inactive user
        /// </summary>
        [EnumMember] Inactive = 2,
        /// <summary>
        /// User cannot log in. The account is locked.
        /// </summary>
        [EnumMember] Locked = 3,
        /// <summary>
        /// Active user, email not verified.
        /// </summary>
        [EnumMember] EmailNotVerifiedActive = 4,
        /// <summary>
        /// User's password must be reset.
        /// </summary>
        [EnumMember] PasswordReset = 5,
        /// <summary>
        /// Inactive user, email not verified.
        /// </summary>
        [EnumMember] EmailNotVerifiedInactive = 6
    }
}
