/*
 * A code paired with a free-text qualifier string and one optional extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Qualifier { get; set; }
    }
}
