namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class CoAgentCode
    {
        [System.Xml.Serialization.XmlElementAttribute("CoAgentCode")]
        public CoAgentQualifiedEldeNorhDescription CoAgentCode1 { get; set; }
    }
}
