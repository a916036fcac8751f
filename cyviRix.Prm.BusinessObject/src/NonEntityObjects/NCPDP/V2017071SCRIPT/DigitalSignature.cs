/*
 * Carries a digest, a signature value and X509 data as plain strings, with Version written as the
 * lowercase XML attribute version.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class DigitalSignature
    {
        public string DigestValue { get; set; }
        public string SignatureValue { get; set; }
        public string X509Data { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute("version")]
        public string Version { get; set; }
    }
}
