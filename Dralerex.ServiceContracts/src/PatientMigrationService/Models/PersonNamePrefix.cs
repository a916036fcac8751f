/*
 * Byte-backed name prefixes; Dr to Ms carry the same numbers, 1 to 4, as the master patient Prefix
 * enum.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public enum PersonNamePrefix : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Dr = 1,
        [EnumMember]
        Mr = 2,
        [EnumMember]
        Mrs = 3,
        [EnumMember]
        Ms = 4
    }
}
