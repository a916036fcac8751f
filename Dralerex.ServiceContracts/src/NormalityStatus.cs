/*
 * Grades how normal a result is, as a data contract enum numbered 1 to 4; zero is not a member, so
 * an unset value names no status.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum NormalityStatus
    {
        [EnumMember]
        Normal = 1,
        [EnumMember]
        Abnormal = 2,
        [EnumMember]
        GrosslyAbnormal = 3,
        [EnumMember]
        Unremarkable = 4
    }
}
