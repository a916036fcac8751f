/*
 * Lists product brands as a serializable data contract enum numbered from 1, so the zero default
 * value names no brand.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum Brand
    {
        [EnumMember]
        Plus = 1,
        [EnumMember]
        Medisoft = 2,
        [EnumMember]
        Lytec = 3,
        [EnumMember]
        PracticePartner = 4,
        [EnumMember]
        SolutionSeries = 5
    }
}
