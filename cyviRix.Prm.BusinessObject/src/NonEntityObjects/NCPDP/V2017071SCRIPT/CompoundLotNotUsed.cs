/*
 * Without XmlElement, the ingredient array is wrapped in a CompoundIngredientsLotNotUsed container
 * element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CompoundLotNotUsed
    {
        public CompoundIngredient[] CompoundIngredientsLotNotUsed { get; set; }
        public NCICode FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
