/*
 * Holds a response's identifiers, code, note and reason codes.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class ResponseInfo
    {
        /// <summary>
        /// The identifiers are typed object, so callers must know the stored type and cast to it.
        /// </summary>
        public object MessageID { get; set; }
        public object RelatesToMessageID { get; set; }
        public object PrescriberOrderNumber { get; set; }
        public object RxReferenceNumber { get; set; }
        /// <summary>
        /// This property is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime ReceivedDateTime { get; set; }
        public string Code { get; set; }
        public string Note { get; set; }
        public System.Collections.Generic.List<ResponseReasonCodeInfo> ReasonCodes { get; set; }
    }
}
