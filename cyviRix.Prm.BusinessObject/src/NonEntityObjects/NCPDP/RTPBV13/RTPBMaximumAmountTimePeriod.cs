/*
 * Time period codes for amount limits, each serialized as its member name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public enum RTPBMaximumAmountTimePeriod
    {
        CM,
        CQ,
        CY,
        DY,
        LT,
        PD,
        SP,
    }
}
