namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CommunicationNumbersTypeRestricted_V2018071")]
    public partial class CommunicationNumbersTypeRestricted : CommunicationNumbersType
    {
    }
}
