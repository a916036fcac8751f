/*
 * Adds the cancellation request structure to the members inherited from PARequestAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelRequest : PARequestAbstract
    {
        public PACancelRequestStructure Request { get; set; }
    }
}
