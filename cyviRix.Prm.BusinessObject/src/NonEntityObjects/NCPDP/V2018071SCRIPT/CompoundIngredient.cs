/*
 * One ingredient of a compound: an ingredient typed from the V2023011SCRIPT namespace, its
 * quantity, drug use evaluations and extensions. The XmlInclude attributes let the serializer read
 * and write the three listed subtypes wherever this type is expected, marking them with xsi:type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredientLotNotUsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFCompoundIngredient))]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundIngredient_V2018071")]
    public partial class CompoundIngredient
    {
        /// <summary>
        /// Named CompoundIngredient1 because a member cannot share the class name; it is still
        /// serialized as CompoundIngredient.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredient")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Ingredient CompoundIngredient1 { get; set; }
        public CompoundQuantity Quantity { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("DrugUseEvaluation")]
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
