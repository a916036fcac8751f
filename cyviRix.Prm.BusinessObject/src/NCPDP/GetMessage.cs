/*
 * Request to fetch a message: a reference number and a return-receipt flag that is written only
 * when ReturnReceiptSpecified is true.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class GetMessage
    {
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public string RequestReferenceNumber { get; set; }
    }
}
