/*
 * Practice location with BusinessName and Identification typed object, plus one Extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class PracticeLocationType
    {
        public object BusinessName { get; set; }
        public Extension Extension { get; set; }
        public object Identification { get; set; }
    }
}
