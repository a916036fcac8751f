/*
 * Holds up to three address entries, primary, secondary and tertiary, each typed as object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBToFromHeader
    {
        public object Primary { get; set; }
        public object Secondary { get; set; }
        public object Tertiary { get; set; }
    }
}
