namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CFCompoundIngredient_V2018071")]
    public partial class CFCompoundIngredient : CompoundIngredient
    {
    }
}
