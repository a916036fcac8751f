/*
 * Tracks an order's transmission. Nullable Processed and Successful keep null, true and false
 * distinct, while the DateTime and Guid members always hold a value.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class TransmissionInfo
    {
        public bool? Processed { get; set; }
        public bool? Successful { get; set; }
        public System.DateTime OrderDateTime { get; set; }
        public System.DateTime ReceivedDateTime { get; set; }
        public string OrderID { get; set; }
        public System.Guid OrderUid { get; set; }
        public string ProcessStatus { get; set; }
        public string SendResponse { get; set; }
    }
}
