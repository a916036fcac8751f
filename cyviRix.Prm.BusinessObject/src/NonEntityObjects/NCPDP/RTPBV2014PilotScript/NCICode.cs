/*
 * Wraps a single code string, written as a Code element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class NCICode
    {
        public string Code { get; set; }
    }
}
