/*
 * Identifies a product by NDC text, repeated ProductCode and Extension elements, and a plain Code
 * with its Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ProductCodeExtended_V2018071")]
    public partial class ProductCodeExtended
    {
        public string NDC { get; set; }
    
        /// <summary>
        /// Each item is written as a sibling ProductCode element carrying the Code, Extension and
        /// Qualifier it inherits from QualifiedCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductCode")]
        public ProductCode[] ProductCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public string Code { get; set; }
        public string Qualifier { get; set; }
    }
}
