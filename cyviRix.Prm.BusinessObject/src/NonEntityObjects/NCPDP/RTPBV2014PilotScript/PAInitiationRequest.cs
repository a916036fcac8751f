namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public partial class PAInitiationRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
    }
}
