namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CoAgentQualifier_V2023011")]
    public partial class CoAgentQualifier
    {
    }
}
