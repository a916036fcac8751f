namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class ResponseInfo
    {
        public object MessageID { get; set; }
        public object RelatesToMessageID { get; set; }
        public object PrescriberOrderNumber { get; set; }
        public object RxReferenceNumber { get; set; }
        public DateType ReceivedDateTime { get; set; }
        public object Code { get; set; }
        public object Note { get; set; }
        public object ReasonCodes { get; set; }
    }
}
