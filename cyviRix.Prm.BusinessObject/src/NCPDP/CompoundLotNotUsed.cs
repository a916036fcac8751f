/*
 * Compound variant whose ingredients are untyped and whose dosage form is an NCICode rather than a
 * string as in Compound.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class CompoundLotNotUsed
    {
        public object CompoundIngredientsLotNotUsed { get; set; }
        public NCICode FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
