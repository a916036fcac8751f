/*
 * Lists compound ingredients and gives the final dosage form as an NCI code.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundLotNotUsed_V2018071")]
    public partial class CompoundLotNotUsed
    {
        /// <summary>
        /// Ingredients are written inside a CompoundIngredientsLotNotUsed wrapper, each as a
        /// CompoundIngredient item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CompoundIngredient")]
        public CompoundIngredient[] CompoundIngredientsLotNotUsed { get; set; }
        public NCICode FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
