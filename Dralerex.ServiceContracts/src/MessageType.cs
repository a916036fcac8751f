/*
 * Lists message kinds, receipt and sync, numbered from 1 so the zero default names neither.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum MessageType
    {
        [EnumMember]
        Receipt = 1,
        [EnumMember]
        Sync = 2
    }
}
