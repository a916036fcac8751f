namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundLotNotUsed_V2013101")]
    public partial class CompoundLotNotUsed
    {
        public object CompoundIngredientsLotNotUsed { get; set; }
        public object FinalCompoundPharmaceuticalDosageForm { get; set; }
    }
}
