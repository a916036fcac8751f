/*
 * Seven states for an enterprise request with implicit values from Created as 0 to Failed as 6; an
 * unset value reads as Created.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum EnterpriseRequestStatus
    {
        [EnumMember]
        Created,

        [EnumMember]
        Requested,

        [EnumMember]
        Queued,

        [EnumMember]
        InProgress,

        [EnumMember]
        Suspended,

        [EnumMember]
        Succeeded,

        [EnumMember]
        Failed
    }
}
