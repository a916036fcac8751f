/*
 * Status of an enterprise request action; Incomplete is 0, so an unset value reads as incomplete.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum EnterpriseRequestActionStatus
    {
        [EnumMember]
        Incomplete,

        [EnumMember]
        SuccessfullyCompleted,

        [EnumMember]
        CompletedWithErrors
    }
}
