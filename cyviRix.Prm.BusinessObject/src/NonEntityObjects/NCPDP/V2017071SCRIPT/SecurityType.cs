/*
 * Groups a username token with sender and receiver identification. Each member stays null, and is
 * not written, until it is assigned.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class SecurityType
    {
        public UsernameTokenType UsernameToken { get; set; }
        public SecurityIdentificationType Sender { get; set; }
        public SecurityIdentificationType Receiver { get; set; }
    }
}
