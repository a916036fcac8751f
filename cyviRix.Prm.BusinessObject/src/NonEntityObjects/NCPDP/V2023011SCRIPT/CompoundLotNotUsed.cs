/*
 * Compound with an untyped ingredient list and a dosage form text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class CompoundLotNotUsed
    {
        public object CompoundIngredientsLotNotUsed { get; set; }
        public string FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
