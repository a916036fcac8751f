/*
 * Name prefixes for the master patient contract, Default zero, then Dr to Ms as 1 to 4.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum Prefix
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Dr,
        [EnumMember]
        Mr,
        [EnumMember]
        Mrs,
        [EnumMember]
        Ms
    }
}
