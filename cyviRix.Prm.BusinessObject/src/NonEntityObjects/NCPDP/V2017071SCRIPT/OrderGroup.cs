/*
 * Holds an order group number, two counts and a reason, all as strings, so no count is parsed or
 * compared here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class OrderGroup
    {
        public string OrderGroupNumber { get; set; }
        public string ItemCountInOrderGroup { get; set; }
        public string TotalCountForOrderGroup { get; set; }
        public string OrderGroupReason { get; set; }
    }
}
