/*
 * Phone number with an optional extension, country code and SMS flag, serialized as
 * PhoneType_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PhoneType_V2023011")]
    public class PhoneType
    {
        public string Number { get; set; }
        public Extension[] Extension { get; set; }
        public bool SupportsSMS { get; set; }
    
        /// <summary>
        /// A bool can't tell false from absent, so SupportsSMS is written only when this is true,
        /// and reading the element sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportsSMSSpecified { get; set; }
        public string TelephoneCountryCode { get; set; }
        public string NumberExtension { get; set; }
    }
}
