/*
 * Transaction error with a code, free-text description, and description codes written as repeated
 * DescriptionCode elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class Error
    {
        public TransactionErrorCode Code { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode { get; set; }
        public string Description { get; set; }
    }
}
