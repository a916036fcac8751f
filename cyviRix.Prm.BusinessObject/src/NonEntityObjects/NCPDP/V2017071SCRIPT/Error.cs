/*
 * Reports a transaction error code, a free-text description, and zero or more description codes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Error
    {
        public TransactionErrorCode Code { get; set; }
        /// <summary>
        /// Each DescriptionCode is written as its own sibling element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode { get; set; }
        public string Description { get; set; }
    }
}
