/*
 * Cancel request that extends PARequestAbstract with a single PACancelRequestStructure body and,
 * unlike the appeal request, no attachment.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class PACancelRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PACancelRequestStructure Request { get; set; }
    }
}
