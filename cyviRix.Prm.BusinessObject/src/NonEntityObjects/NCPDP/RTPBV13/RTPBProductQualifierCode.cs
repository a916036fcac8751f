/*
 * Product code qualifiers, such as "NH" or "SCD", each written by its member name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public enum RTPBProductQualifierCode
    {
        BPK,
        DI,
        GPK,
        NH,
        RT,
        SBD,
        SCD,
        UN,
        UP,
    }
}
