/*
 * Wraps one CoAgentQualifiedEldeNorhDescription.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class CoAgentCode
    {
        /// <summary>
        /// XmlElement restores the element name CoAgentCode, which C# cannot use for a member of a
        /// class with that same name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CoAgentCode")]
        public CoAgentQualifiedEldeNorhDescription CoAgentCode1 { get; set; }
    }
}
