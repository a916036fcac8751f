using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Specifies the OID numbers that are used as the suffixes for customer OIDs.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum OIDSuffixes
    {
        /// <summary>
        /// This number is appended to customer OIDs, so changing it changes every facility
        /// identifier built from it.
        /// </summary>
        [EnumMember] Facilities = 300
    }
}
