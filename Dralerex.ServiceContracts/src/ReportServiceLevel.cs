/*
 * Lists report service tiers as a data contract enum, numbered implicitly 0 to 2, so the default
 * value is None.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum ReportServiceLevel
    {
        [EnumMember]
        None,
        [EnumMember]
        Basic,
        [EnumMember]
        Premium
    }
}
