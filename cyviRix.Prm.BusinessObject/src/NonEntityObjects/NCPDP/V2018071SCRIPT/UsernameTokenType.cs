/*
 * Holds a username, password, nonce and creation time, plus optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("UsernameTokenType_V2018071")]
    public class UsernameTokenType
    {
        public string Username { get; set; }
        public PasswordType Password { get; set; }
        public string Nonce { get; set; }
        public System.DateTime Created { get; set; }
    
        /// <summary>
        /// `Created` is a non-nullable `DateTime`, so without this flag an unset value would be
        /// written as `DateTime.MinValue`.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
