/*
 * A maximum amount limit: an untyped amount, its time period, a period units string, and
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBQualifierMaximumAmount
    {
        public Extension[] Extension { get; set; }
        public object MaximumAmount { get; set; }
        public RTPBMaximumTimePeriodAmount MaximumAmountTimePeriod { get; set; }
        public string MaximumAmountTimePeriodUnits { get; set; }
    }
}
