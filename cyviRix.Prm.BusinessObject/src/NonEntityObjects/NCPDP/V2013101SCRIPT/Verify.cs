/*
 * Pairs one extension with a VerifyStatus whose type is left open.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class Verify
    {
        public Extension Extension { get; set; }
        public object VerifyStatus { get; set; }
    }
}
