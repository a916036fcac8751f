/*
 * Lists contact kinds as a serializable enum, numbered implicitly 0 to 2 starting with Phone.
 * Unlike most enums here, it has no DataContract attribute.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    public enum ContactType
    {
        [EnumMember]
        Phone,
        [EnumMember]
        Address,
        [EnumMember]
        Email
    }
}
