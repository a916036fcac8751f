/*
 * Represents a password element whose text is Value and whose Type attribute defaults to
 * PasswordDigest, set in the constructor.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PasswordType_V2018071")]
    public class PasswordType
    {
        private string typeField;
        public PasswordType()
        {
            // The default is set on construction; when reading XML it is overwritten only if the
            // incoming element carries a Type attribute.
            this.typeField = "PasswordDigest";
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
    
            set
            {
                this.typeField = value;
            }
        }
    
        /// <summary>
        /// Value becomes the element's text, not a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
