/*
 * Prescriber identification that holds only an NPI string and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPrescriberID
    {
        public Extension[] Extension { get; set; }
        public string NPI { get; set; }
    }
}
