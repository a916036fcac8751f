/*
 * Insurance address states numbered 1 to 60 in name order: the 50 states plus ten other codes such
 * as DistrictOfColumbia and Guam, with 0 naming no member. The numbers match
 * InsuranceStateAbbreviation member for member, e.g. DistrictOfColumbia and DC are both 13, so an
 * int cast between the two enums lines up only while both lists stay in step.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum InsuranceState
    {
        Alabama = 1,
        Alaska = 2,
        AmericanSamoa = 3,
        Arizona = 4,
        Arkansas = 5,
        /// <summary>
        /// ArmedForcesAfrica, ArmedForcesEurope and ArmedForcesPacific (6 to 8) pair with AA, AE
        /// and AP.
        /// </summary>
        ArmedForcesAfrica = 6,
        ArmedForcesEurope = 7,
        ArmedForcesPacific = 8,
        California = 9,
        Colorado = 10,
        Connecticut = 11,
        Delaware = 12,
        DistrictOfColumbia = 13,
        FedStateMicronesia = 14,
        Florida = 15,
        Georgia = 16,
        Guam = 17,
        Hawaii = 18,
        Idaho = 19,
        Illinois = 20,
        Indiana = 21,
        Iowa = 22,
        Kansas = 23,
        Kentucky = 24,
        Louisiana = 25,
        Maine = 26,
        Maryland = 27,
        Massachusetts = 28,
        Michigan = 29,
        Minnesota = 30,
        Mississippi = 31,
        Missouri = 32,
        Montana = 33,
        NMarianaIslands = 34,
        Nebraska = 35,
        Nevada = 36,
        NewHampshire = 37,
        NewJersey = 38,
        NewMexico = 39,
        NewYork = 40,
        NorthCarolina = 41,
        NorthDakota = 42,
        Ohio = 43,
        Oklahoma = 44,
        Oregon = 45,
        Pennsylvania = 46,
        PuertoRico = 47,
        RhodeIsland = 48,
        SouthCarolina = 49,
        SouthDakota = 50,
        Tennessee = 51,
        Texas = 52,
        Utah = 53,
        Vermont = 54,
        VirginIslands = 55,
        Virginia = 56,
        Washington = 57,
        WestVirginia = 58,
        Wisconsin = 59,
        Wyoming = 60
    }
}
