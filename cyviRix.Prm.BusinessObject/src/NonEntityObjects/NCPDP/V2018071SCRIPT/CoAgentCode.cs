/*
 * Wraps one co-agent description in a CoAgentCode child element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CoAgentCode_V2018071")]
    public class CoAgentCode
    {
        /// <summary>
        /// Takes a different name because a member cannot share its enclosing class's name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CoAgentCode")]
        public CoAgentQualifiedEldeNorhDescription CoAgentCode1 { get; set; }
    }
}
