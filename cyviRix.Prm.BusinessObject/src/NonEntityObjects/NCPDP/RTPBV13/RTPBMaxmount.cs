/*
 * Maximum amount as a string, with its qualifier enum and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBMaxmount
    {
        public Extension[] Extension { get; set; }
        public string MaximumAmount { get; set; }
        public RTPBMaximumAmountQualifier MaximumAmountQualifier { get; set; }
    }
}
