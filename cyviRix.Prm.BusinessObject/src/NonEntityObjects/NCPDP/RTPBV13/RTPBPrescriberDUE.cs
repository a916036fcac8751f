/*
 * A prescriber's name and primary telephone number, plus extensions, with no identifiers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPrescriberDUE
    {
        public Extension[] Extension { get; set; }
        public RTPBName Name { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
    }
}
