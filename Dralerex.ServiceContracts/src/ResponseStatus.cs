/*
 * Lists response outcomes as a data contract enum numbered 1 to 4. The zero default is not a
 * member, which keeps it separate from the explicit Unknown at 3.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum ResponseStatus
    {
        [EnumMember]
        Success = 1,
        [EnumMember]
        Failure = 2,
        [EnumMember]
        Unknown = 3,
        [EnumMember]
        PartialSuccess = 4
    }
}
