/*
 * Data-contract enum of inbound ADT event codes, numbered from 2, so a default zero value matches
 * no member.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    [DataContract]
    public enum AdtInboundEventType
    {
        [EnumMember]
        A04 = 2,

        [EnumMember]
        A08 = 3,

        [EnumMember]
        A28 = 4,

        [EnumMember]
        A31 = 5,
    }
}
