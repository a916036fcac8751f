/*
 * Values start at 1, so 0 matches no member; PushTemplates is 2 and each later member counts up,
 * ending with PushUsers at 5.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum EnterpriseRequestActionType
    {
        [EnumMember]
        DeployCustomer = 1,

        [EnumMember]
        PushTemplates,

        [EnumMember]
        PushPhysicalExamTemplates,

        [EnumMember]
        PushReviewOfSystemsTemplates,

        [EnumMember]
        PushUsers
    }
}
