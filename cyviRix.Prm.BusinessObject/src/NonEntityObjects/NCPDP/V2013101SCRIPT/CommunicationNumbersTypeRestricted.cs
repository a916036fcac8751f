namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CommunicationNumbersTypeRestricted_V2013101")]
    public partial class CommunicationNumbersTypeRestricted : CommunicationNumbersType
    {
    }
}
