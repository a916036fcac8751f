/*
 * Carries a username token in the transport namespace: username, password, nonce and creation
 * time.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/transport")]
    public class UsernameTokenType
    {
        public string Username { get; set; }
        public PasswordType Password { get; set; }
        public string Nonce { get; set; }
        public System.DateTime Created { get; set; }
    
        /// <summary>
        /// Because a DateTime cannot be null, Created is written only when this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedSpecified { get; set; }
    }
}
