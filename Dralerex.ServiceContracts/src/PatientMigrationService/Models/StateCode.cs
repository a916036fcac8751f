/*
 * US postal codes stored in one byte with fixed values 1 to 60, with None as 0 for unset. The list
 * holds the states, DC, territories and armed forces codes, ordered mostly by name rather than by
 * code, so the numbers do not follow alphabetical code order.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    [Serializable]
    [DataContract]
    public enum StateCode : byte
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        AL = 1,
        [EnumMember]
        AK = 2,
        /// <summary>
        /// AS comes between AK and AZ, so AZ is 4, not 3; order is by name, not by two-letter code.
        /// </summary>
        [EnumMember]
        AS = 3,
        [EnumMember]
        AZ = 4,
        [EnumMember]
        AR = 5,
        /// <summary>
        /// AA, AE and AP, at 6 to 8, are armed forces postal codes, not states.
        /// </summary>
        [EnumMember]
        AA = 6,
        [EnumMember]
        AE = 7,
        [EnumMember]
        AP = 8,
        [EnumMember]
        CA = 9,
        [EnumMember]
        CO = 10,
        [EnumMember]
        CT = 11,
        [EnumMember]
        DE = 12,
        [EnumMember]
        DC = 13,
        /// <summary>
        /// FM, 14, lies between DC and FL, following the same name order.
        /// </summary>
        [EnumMember]
        FM = 14,
        [EnumMember]
        FL = 15,
        [EnumMember]
        GA = 16,
        [EnumMember]
        GU = 17,
        [EnumMember]
        HI = 18,
        [EnumMember]
        ID = 19,
        [EnumMember]
        IL = 20,
        [EnumMember]
        IN = 21,
        [EnumMember]
        IA = 22,
        [EnumMember]
        KS = 23,
        [EnumMember]
        KY = 24,
        [EnumMember]
        LA = 25,
        [EnumMember]
        ME = 26,
        [EnumMember]
        MD = 27,
        [EnumMember]
        MA = 28,
        [EnumMember]
        MI = 29,
        [EnumMember]
        MN = 30,
        [EnumMember]
        MS = 31,
        [EnumMember]
        MO = 32,
        [EnumMember]
        MT = 33,
        /// <summary>
        /// MP, 34, comes after MT, so NE moves to 35.
        /// </summary>
        [EnumMember]
        MP = 34,
        [EnumMember]
        NE = 35,
        [EnumMember]
        NV = 36,
        [EnumMember]
        NH = 37,
        [EnumMember]
        NJ = 38,
        [EnumMember]
        NM = 39,
        [EnumMember]
        NY = 40,
        [EnumMember]
        NC = 41,
        [EnumMember]
        ND = 42,
        [EnumMember]
        OH = 43,
        [EnumMember]
        OK = 44,
        [EnumMember]
        OR = 45,
        [EnumMember]
        PA = 46,
        [EnumMember]
        PR = 47,
        [EnumMember]
        RI = 48,
        [EnumMember]
        SC = 49,
        [EnumMember]
        SD = 50,
        [EnumMember]
        TN = 51,
        [EnumMember]
        TX = 52,
        [EnumMember]
        UT = 53,
        [EnumMember]
        VT = 54,
        [EnumMember]
        VI = 55,
        [EnumMember]
        VA = 56,
        [EnumMember]
        WA = 57,
        [EnumMember]
        WV = 58,
        [EnumMember]
        WI = 59,
        /// <summary>
        /// WY at 60 is the highest member; a byte holds up to 255, so a cast value from 61 to 255
        /// still fits the type but matches no member.
        /// </summary>
        [EnumMember]
        WY = 60
    }
}
