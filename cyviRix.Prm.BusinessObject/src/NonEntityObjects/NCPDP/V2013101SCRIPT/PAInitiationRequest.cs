namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAInitiationRequest : PARequestAbstract
    {
    }
}
