namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class TransmissionInfo
    {
        public object Processed { get; set; }
        public object Successful { get; set; }
        public DateType OrderDateTime { get; set; }
        public object OrderID { get; set; }
        public object OrderUid { get; set; }
        public object ProcessStatus { get; set; }
        public object SendResponse { get; set; }
    }
}
