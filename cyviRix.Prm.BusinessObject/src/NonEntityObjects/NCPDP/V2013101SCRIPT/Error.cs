/*
 * Describes one transaction error as a code, any number of description codes and free text. The
 * description codes are written as repeated DescriptionCode elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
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
