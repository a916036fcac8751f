/*
 * Two identification strings plus optional repeated `Extension` elements; `SecurityType` uses this
 * shape for both `Sender` and `Receiver`.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SecurityIdentificationType_V2018071")]
    public class SecurityIdentificationType
    {
        public string SecondaryIdentification { get; set; }
        public string TertiaryIdentification { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
