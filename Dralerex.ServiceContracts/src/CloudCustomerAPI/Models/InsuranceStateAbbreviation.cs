/*
 * Two-letter codes paired by number with InsuranceState from 1 to 60, so AL and Alabama are both 1
 * and WY and Wyoming both 60; 0 names no member.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum InsuranceStateAbbreviation
    {
        AL = 1,
        AK = 2,
        AS = 3,
        AZ = 4,
        AR = 5,
        AA = 6,
        AE = 7,
        AP = 8,
        CA = 9,
        CO = 10,
        CT = 11,
        DE = 12,
        DC = 13,
        FM = 14,
        FL = 15,
        GA = 16,
        GU = 17,
        HI = 18,
        ID = 19,
        IL = 20,
        IN = 21,
        IA = 22,
        KS = 23,
        KY = 24,
        LA = 25,
        ME = 26,
        MD = 27,
        MA = 28,
        MI = 29,
        MN = 30,
        MS = 31,
        MO = 32,
        MT = 33,
        /// <summary>
        /// MP (34) sits between MT and NE because the numbering follows the full names, with
        /// NMarianaIslands falling between Montana and Nebraska.
        /// </summary>
        MP = 34,
        NE = 35,
        NV = 36,
        NH = 37,
        NJ = 38,
        NM = 39,
        NY = 40,
        NC = 41,
        ND = 42,
        OH = 43,
        OK = 44,
        OR = 45,
        PA = 46,
        PR = 47,
        RI = 48,
        SC = 49,
        SD = 50,
        TN = 51,
        TX = 52,
        UT = 53,
        VT = 54,
        VI = 55,
        VA = 56,
        WA = 57,
        WV = 58,
        WI = 59,
        WY = 60
    }
}
