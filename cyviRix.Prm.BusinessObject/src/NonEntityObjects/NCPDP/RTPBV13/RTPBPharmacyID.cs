/*
 * Pharmacy identifiers as NCPDPID and NPI strings, plus extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPharmacyID
    {
        public Extension[] Extension { get; set; }
        public string NCPDPID { get; set; }
        public string NPI { get; set; }
    }
}
