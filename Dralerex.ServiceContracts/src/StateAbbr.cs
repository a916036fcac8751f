/*
 * Lists two-letter codes numbered implicitly from AA at 1, so reordering or inserting a code
 * shifts the value of every code after it.
 */
namespace Dralerex.ServiceContracts
{
    public enum StateAbbr
    {
        AA = 1, AE, AK, AL, AP, AR, AS, AZ, CA, CO, CT, DC, DE, FL, FM, GA, GU, HI, IA, ID, IL, IN, KS, KY, LA, MA,
        MD, ME, MI, MN, MO, MP, MS, MT, NC, ND, NE, NH, NJ, NM, NV, NY, OH, OK, OR, PA, PR, RI, SC, SD, TN, TT, TX,
        UT, VA, VI, VT, WA, WI, WV, WY, ZZ
    }
}
