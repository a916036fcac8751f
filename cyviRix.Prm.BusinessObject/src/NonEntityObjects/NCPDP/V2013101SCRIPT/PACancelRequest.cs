/*
 * A cancel request whose body is a PACancelRequestStructure, handled through PARequestAbstract.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelRequest : PARequestAbstract
    {
        public PACancelRequestStructure Request { get; set; }
    }
}
