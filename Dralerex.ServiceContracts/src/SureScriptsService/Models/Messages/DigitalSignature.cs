/*
 * Carries a message signature, with its version as an attribute and the digest, signature value
 * and X509 data as string elements that are not parsed here.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public class DigitalSignature
    {
        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlElement("DigestValue")]
        public string DigestValue { get; set; }

        [XmlElement("SignatureValue")]
        public string SignatureValue { get; set; }

        [XmlElement("X509Data")]
        public string X509Data { get; set; }
    }
}
