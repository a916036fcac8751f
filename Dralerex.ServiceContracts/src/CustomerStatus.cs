/*
 * Lists customer lifecycle states as a data contract enum, numbered implicitly from zero.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum CustomerStatus
    {
        /// <summary>
        /// Null takes the value 0 and has no EnumMember, so it is not part of the data contract.
        /// </summary>
        Null,
        [EnumMember]
        CreatedNotDeployed,
        [EnumMember]
        DeploymentRequested,
        [EnumMember]
        Active,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        Disabled
    }
}
