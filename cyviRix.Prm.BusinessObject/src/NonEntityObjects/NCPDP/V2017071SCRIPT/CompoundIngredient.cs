/*
 * Base ingredient entry. The XmlInclude attributes let XmlSerializer write and read its three
 * subclasses wherever CompoundIngredient is declared, tagging them with xsi:type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredient))]
    public partial class CompoundIngredient
    {
        /// <summary>
        /// C# forbids a member named like its class, so the property is CompoundIngredient1 and
        /// XmlElement restores the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredient")]
        public Ingredient CompoundIngredient1 { get; set; }
        public CompoundQuantity Quantity { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
