/*
 * Holds a request's reference number, change request type, return receipt and status-change flag
 * as plain strings; RxChangeRequest and RxChangeResponse both carry it as Request.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RequestType
    {
        public string RequestReferenceNumber { get; set; }
        public string ChangeRequestType { get; set; }
        public string ReturnReceipt { get; set; }
        public string ChangeofPrescriptionStatusFlag { get; set; }
    }
}
