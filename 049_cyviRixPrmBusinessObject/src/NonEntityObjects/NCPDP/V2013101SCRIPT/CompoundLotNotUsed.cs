namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class CompoundLotNotUsed
    {
        public object CompoundIngredientsLotNotUsed { get; set; }
        public object FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
