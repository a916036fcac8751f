/*
 * Minimum age as a string, with its D or Y qualifier and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMinAge
    {
        public Extension[] Extension { get; set; }
        public string MinimumAge { get; set; }
        public RTPBMinimumAgeQualifier MinimumAgeQualifier { get; set; }
    }
}
