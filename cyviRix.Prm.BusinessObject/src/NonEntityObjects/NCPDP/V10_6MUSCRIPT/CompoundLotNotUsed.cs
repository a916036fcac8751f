/*
 * Both members are typed object, so whatever runtime value is assigned decides how each one is
 * written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class CompoundLotNotUsed
    {
        public object CompoundIngredientsLotNotUsed { get; set; }
        public object FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
