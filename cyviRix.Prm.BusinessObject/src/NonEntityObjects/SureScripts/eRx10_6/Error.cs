/*
 * Describes a transaction error: a code, any number of description codes written as repeated
 * elements, and free-text description.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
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
