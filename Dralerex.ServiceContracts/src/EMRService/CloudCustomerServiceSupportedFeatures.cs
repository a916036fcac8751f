/*
 * A Flags enum: None is 0, and added features need distinct powers of two to combine.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService
{
    [DataContract, Serializable]
    [Flags]
    public enum CloudCustomerServiceSupportedFeatures
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        OutboundFaxMethods = 1
    }
}
