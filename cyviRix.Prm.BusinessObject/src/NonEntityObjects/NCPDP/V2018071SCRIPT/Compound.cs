/*
 * Describes a compounded product: its final dosage form as text, its ingredients and its
 * extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Compound
    {
        public string FinalCompoundPharmaceuticalDosageForm { get; set; }
    
        /// <summary>
        /// Each ingredient is written as a repeated CompoundIngredients element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredients")]
        public CompoundIngredient[] CompoundIngredients { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
