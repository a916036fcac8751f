/*
 * Enterprise request kinds: Deployment is 0 and the default, ContentPush is 1.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    public enum EnterpriseRequestType
    {
        [EnumMember]
        Deployment,

        [EnumMember]
        ContentPush
    }
}
