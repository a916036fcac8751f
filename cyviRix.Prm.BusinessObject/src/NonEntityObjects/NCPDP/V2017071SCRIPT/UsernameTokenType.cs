/*
 * Holds a username token: name, password, nonce and creation time.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class UsernameTokenType
    {
        public string Username { get; set; }
        public PasswordType Password { get; set; }
        public string Nonce { get; set; }
        public System.DateTime Created { get; set; }
        /// <summary>
        /// While this is false, Created is left out on write, so an unset DateTime default is not
        /// sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedSpecified { get; set; }
    }
}
