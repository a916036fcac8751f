/*
 * Groups a username token with sender and receiver identifiers in the SCRIPT namespace. Sender and
 * receiver share one identification type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SecurityType
    {
        public UsernameTokenType UsernameToken { get; set; }
        public SecurityIdentificationType Sender { get; set; }
        public SecurityIdentificationType Receiver { get; set; }
    }
}
