/*
 * Serializable security block of a message: a username token and sender and receiver
 * identifications, all typed from the SCRIPT namespace, plus optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.SerializableAttribute()]
    public class SecurityType
    {
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UsernameTokenType UsernameToken { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SecurityIdentificationType Sender { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SecurityIdentificationType Receiver { get; set; }
    
        /// <summary>
        /// Each array entry serializes as its own repeated Extension element, with no wrapping
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
