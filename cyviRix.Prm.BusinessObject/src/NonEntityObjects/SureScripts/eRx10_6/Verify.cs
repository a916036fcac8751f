/*
 * Holds a verify status, which is untyped, alongside an extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class Verify
    {
        public Extension Extension { get; set; }
        public object VerifyStatus { get; set; }
    }
}
