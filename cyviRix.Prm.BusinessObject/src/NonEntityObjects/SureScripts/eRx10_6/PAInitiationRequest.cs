namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public partial class PAInitiationRequest : global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PARequestAbstract
    {
    }
}
