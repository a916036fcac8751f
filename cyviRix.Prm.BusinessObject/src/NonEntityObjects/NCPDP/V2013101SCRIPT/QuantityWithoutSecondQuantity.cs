namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QuantityWithoutSecondQuantity_V2013101")]
    public partial class QuantityWithoutSecondQuantity
    {
    }
}
