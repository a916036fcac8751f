/*
 * Holds an object-typed verify status beside one Extension.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Verify
    {
        public Extension Extension { get; set; }
        public object VerifyStatus { get; set; }
    }
}
