namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CompoundIngredientLotNotUsedNoDUE_V2013101")]
    public partial class CompoundIngredientLotNotUsedNoDUE
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.IngredientLotNotUsedForPAandREM CompoundIngredient { get; set; }
        public CompoundQuantity Quantity { get; set; }
        public DrugUseEvaluation[] DrugUseEvaluation { get; set; }
        public object CompoundIngredient1 { get; set; }
    }
}
