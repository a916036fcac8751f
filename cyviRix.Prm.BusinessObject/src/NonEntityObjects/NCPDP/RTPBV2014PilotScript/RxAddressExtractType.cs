/*
 * Both qualifier and target are typed as object and default to null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class RxAddressExtractType
    {
        public object Qualifier { get; set; }
        public object Target { get; set; }
    }
}
