using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Enums
{
    /// <summary>
    /// Identifies the services that a customer has licenses for.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CustomerLicensedService
    {
        /// <summary>
        /// Numbering starts at 1 with no zero member, so an unset value names no licensed service.
        /// </summary>
        [EnumMember] RCM = 1,
        
        /// <summary>
        /// Not enforced
        /// </summary>
        [EnumMember] DaaS = 2,

        [EnumMember] UpdoxPortal = 3
    }
}
