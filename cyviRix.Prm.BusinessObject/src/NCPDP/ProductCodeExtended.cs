/*
 * Serializable product code bundle: an NDC string, plus repeated ProductCode and Extension
 * elements written as unwrapped siblings.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class ProductCodeExtended
    {
        public string NDC { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
