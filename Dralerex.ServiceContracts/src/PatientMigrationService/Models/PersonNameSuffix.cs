using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public enum PersonNameSuffix : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        I = 1,
        [EnumMember]
        II = 2,
        [EnumMember]
        III = 3,
        [EnumMember]
        IV = 4,
        [EnumMember]
        Jr = 5,
        [EnumMember]
        Sr = 6
    }
}
