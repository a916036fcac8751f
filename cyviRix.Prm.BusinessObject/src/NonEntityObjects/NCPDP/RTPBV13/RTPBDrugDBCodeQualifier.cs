/*
 * Drug database code qualifiers, each written by its member name, such as "SCF".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public enum RTPBDrugDBCodeQualifier
    {
        BN,
        IN,
        MIN,
        PIN,
        SBF,
        SCF,
    }
}
