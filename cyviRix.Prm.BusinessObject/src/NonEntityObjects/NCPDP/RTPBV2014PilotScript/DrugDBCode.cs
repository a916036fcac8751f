/*
 * Pairs a drug database code string with its qualifier string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
