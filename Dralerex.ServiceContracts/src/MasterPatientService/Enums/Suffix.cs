using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Enums
{
    [Serializable]
    [DataContract]
    public enum Suffix
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        I,
        [EnumMember]
        II,
        [EnumMember]
        III,
        [EnumMember]
        IV,
        [EnumMember]
        Jr,
        [EnumMember]
        Sr
    }
}
