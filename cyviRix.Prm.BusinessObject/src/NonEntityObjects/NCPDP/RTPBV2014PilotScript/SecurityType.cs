/*
 * Groups the credentials of a message with the sender and receiver identifications. Sender and
 * Receiver use the same type, so they differ only by element name. Extension entries are written
 * as repeated elements with no wrapper element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class SecurityType
    {
        public UsernameTokenType UsernameToken { get; set; }
        public SecurityIdentificationType Sender { get; set; }
        public SecurityIdentificationType Receiver { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
