/*
 * Groups a username token with sender and receiver identification. Both parties share one type, so
 * a change to `SecurityIdentificationType` affects both.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SecurityType_V2018071")]
    public class SecurityType
    {
        public UsernameTokenType UsernameToken { get; set; }
        public SecurityIdentificationType Sender { get; set; }
        public SecurityIdentificationType Receiver { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
