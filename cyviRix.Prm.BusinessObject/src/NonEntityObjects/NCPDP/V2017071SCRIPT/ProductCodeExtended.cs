/*
 * Combines an NDC string, a flat Code and Qualifier pair, and repeated ProductCode elements, each
 * of which is a QualifiedCode with its own code and qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class ProductCodeExtended
    {
        public string NDC { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
