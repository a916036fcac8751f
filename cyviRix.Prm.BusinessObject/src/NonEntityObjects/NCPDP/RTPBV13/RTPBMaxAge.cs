/*
 * Maximum age as a string, plus a D or Y qualifier and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaxAge
    {
        public Extension[] Extension { get; set; }
        public string MaximumAge { get; set; }
        public RTPBMaximumAgeQualifier MaximumAgeQualifier { get; set; }
    }
}
