using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Specifies the algorithms for the hash function.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum Algorithm
    {
        /// <summary>
        /// Defaults to SHA-512.
        /// </summary>
        [EnumMember] Default = 0,
        /// <summary>
        /// Specifies the SHA512 hash function.
        /// </summary>
        [EnumMember] SHA512 = 1,
        /// <summary>
        /// Specifies the SHA-1 hash function.
        /// </summary>
        [EnumMember] SHA1 = 2
    }
}
