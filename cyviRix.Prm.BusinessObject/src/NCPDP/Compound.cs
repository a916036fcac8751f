/*
 * Compounded preparation: the final dosage form as a string, ingredients of the V2023011SCRIPT
 * CompoundIngredient type, and Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class Compound
    {
        public string FinalCompoundPharmaceuticalDosageForm { get; set; }
    
        /// <summary>
        /// Each ingredient is a separate CompoundIngredients element with no wrapper;
        /// CFCompoundIngredient and CFCompoundIngredientLotNotUsed both derive from
        /// CompoundIngredient.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompoundIngredients")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundIngredient[] CompoundIngredients { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
