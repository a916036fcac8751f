/*
 * Wraps a single code string, with no qualifier and no extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class NCICode
    {
        public string Code { get; set; }
    }
}
