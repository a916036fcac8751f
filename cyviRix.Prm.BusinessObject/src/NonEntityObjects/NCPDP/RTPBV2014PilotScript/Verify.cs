/*
 * A verification status with an untyped value and one extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Verify
    {
        public Extension Extension { get; set; }
        public object VerifyStatus { get; set; }
    }
}
