namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("IngredientLotNotUsed_V2013101")]
    public partial class IngredientLotNotUsed : Ingredient
    {
    }
}
