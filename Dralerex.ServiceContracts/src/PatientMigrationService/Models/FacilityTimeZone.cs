/*
 * Facility time zone stored in one byte with explicit values 0 to 8; the fixed numbers keep stored
 * values stable if members move, and None means unset.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public enum FacilityTimeZone : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        AtlanticStandardTime = 1,
        [EnumMember]
        EasternStandardTime = 2,
        [EnumMember]
        CentralStandardTime = 3,
        [EnumMember]
        MountainStandardTime = 4,
        [EnumMember]
        PacificStandardTime = 5,
        [EnumMember]
        AlaskaStandardTime = 6,
        [EnumMember]
        HawaiiAleutianStandardTime = 7,
        [EnumMember]
        SamoaStandardTime = 8
    }
}
