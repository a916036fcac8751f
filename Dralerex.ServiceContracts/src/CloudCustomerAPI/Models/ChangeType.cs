/*
 * Data-contract enum of change kinds; Add is 0, so an unset value reads as Add.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    [DataContract]
    public enum ChangeType
    {
        [EnumMember]
        Add,
        [EnumMember]
        Update,
        [EnumMember]
        Delete
    }
}
