namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ReasonCode_V2017071")]
    public partial class ReasonCode
    {
    }
}
