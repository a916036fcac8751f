/*
 * Certification codes stored in one byte with fixed values: 1 to 5 are provider kinds ending in
 * ProviderOther, 6 to 12 are clinical staff kinds ending in ClinicalStaffOther and
 * ClinicalStaffNone, and 0 means unset.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public enum HealthCareWorkerCertification : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        MD = 1,
        [EnumMember]
        DO = 2,
        [EnumMember]
        NP = 3,
        [EnumMember]
        PA = 4,
        [EnumMember]
        ProviderOther = 5,
        [EnumMember]
        RN = 6,
        [EnumMember]
        MA = 7,
        [EnumMember]
        LVN = 8,
        [EnumMember]
        LPN = 9,
        [EnumMember]
        MedTech = 10,
        [EnumMember]
        ClinicalStaffOther = 11,
        [EnumMember]
        ClinicalStaffNone = 12
    }
}
