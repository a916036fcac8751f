/*
 * Lists message outcomes as a data contract enum with explicit values.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum MessageStatus
    {
        [EnumMember]
        Pass = 1,
        [EnumMember]
        Fail = 2,
        /// <summary>
        /// Error is 0, the default, so an unset status reads as Error; the order of declaration
        /// does not set the values.
        /// </summary>
        [EnumMember]
        Error = 0,
        [EnumMember]
        Synchronizing = 3
    }
}
