namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("PaymentType_V10_6")]
    public partial class PaymentType
    {
    }
}
